/*
 * Settles and prints output records through the stored procedure settle_output_sp, choosing the
 * operation with the @st code: 26 loads visitor, pay-type and total fields, 40 refreshes only
 * mandf, 30 fills five detail grids, and 31 returns the rows for the printed report. When focus
 * leaves a factor combo box, get_idvisitor runs and fills the text boxes. Selecting a row in
 * dg_settlesanad runs fill_delnaghd. The field shiftstate is shared by two handlers:
 * bt_print_PreviewKeyDown sets it and bt_print_Click reads and resets it, so a Shift key press on
 * the print button must come before the click. The grid handlers share one pattern: a right click
 * opens frmgridxsetting and the Pause key clears sorting.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Persia;
using Janus.Windows.GridEX;
using VPCPOS;


namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        void get_idvisitor(int factornum)
        {
            try
            {
                DataSet ds = new DataSet();
                // The connection is created outside the inner try so that its finally block can
                // close it. A failure in Open lands in the SqlException catch below.
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int param;
                    ds.Clear();
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    param = 26;
                    cmd.Parameters.AddWithValue("@st", param);
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    // An empty or non-numeric tb_outputnum makes Convert.ToInt32 throw a
                    // FormatException here. The general catch below only logs it: no message is
                    // shown and the text boxes keep their old values.
                    cmd.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(tb_outputnum.Text));
                    cmd.Parameters.AddWithValue("@idmoshtari", Convert.ToInt32(cmb_moshtari.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_visitor.Text = ds.Tables[0].Rows[0]["idv"].ToString();
                        tb_paytype.Text = mainclass.Nz(ds.Tables[0].Rows[0]["paytype"].ToString(), "0");
                        sumfactor.Text = ds.Tables[0].Rows[0]["sumf"].ToString();
                        summar.Text = ds.Tables[0].Rows[0]["summar"].ToString();
                        mandf.Text = ds.Tables[0].Rows[0]["mandf"].ToString();
                    }
                    else
                    {
                        tb_visitor.Text = "0";
                        tb_paytype.Text = "0";
                    }
                }
                catch (SqlException ex)
    {
        // SQL errors are both shown to the user and logged, with the procedure name and the @st
        // code passed as the text "26".
        MessageBox.Show(ex.Message, "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "settle_output_sp", ex.Message, "26");
    }
                    catch (Exception ex)
    {
        // Non-SQL errors are logged without a message box, under a label that marks them as not
        // coming from the procedure.
        run_sp.set_exception_log(this.Name, "no_sp,get_idvisitor()", ex.Message, "");
    }
                finally
    {
        // Runs on success and on failure. Closing a SqlConnection that never opened does not
        // throw, so a failed Open does not escalate.
        cn.Close();
    }
                // This line is reached after either inner catch, because together they handle
                // every exception. The outer catch only sees errors that the catch blocks
                // themselves throw.
                ds.Dispose();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7151);
            }

        }

        void refresh_mand(int factornum)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int param;
                    ds.Clear();
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    param = 40;
                    cmd.Parameters.AddWithValue("@st", param);
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        mandf.Text = ds.Tables[0].Rows[0]["mandf"].ToString();
                    }
                    else
                    {
                        mandf.Text = "0";
                    }
                }
                catch (SqlException ex)
    {
        MessageBox.Show(ex.Message, "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        // Logs the SQL error with code "40" so it can be told apart from the @st 26 call to the
        // same procedure.
        run_sp.set_exception_log(this.Name, "settle_output_sp", ex.Message, "40");
    }
                    catch (Exception ex)
    {
        run_sp.set_exception_log(this.Name, "no_sp,get_idvisitor()", ex.Message, "");
    }
                finally
    {
        cn.Close();
    }
                ds.Dispose();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7152);
            }

        }

        /// <summary>
        /// Reloads the visitor and totals when focus leaves the naghd factor combo with a selected
        /// value. A SelectedValue that is not numeric makes Convert.ToInt32 throw, which this
        /// handler's catch passes to main.global_exception.
        /// </summary>
        private void cmb_factornum_naghd_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmb_factornum_naghd.SelectedValue != null)
                    get_idvisitor(Convert.ToInt32(cmb_factornum_naghd.SelectedValue));
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7153);
            }
        }

        /// <summary>
        /// Same reload as the naghd combo, driven by the takh factor combo. Whichever combo loses
        /// focus last decides what the shared text boxes show.
        /// </summary>
        private void cmb_factornum_takh_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmb_factornum_takh.SelectedValue != null)
                    get_idvisitor(Convert.ToInt32(cmb_factornum_takh.SelectedValue));
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7154);
            }
        }

        /// <summary>
        /// The body is empty, so rows get no custom formatting; only the try/catch frame remains.
        /// </summary>
        private void dg_naghd_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7155);
            }
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting bound to this grid. Each right click
        /// creates a new window instance, and other mouse buttons are ignored.
        /// </summary>
        private void dg_chksettle_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_chksettle);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7156);
            }
        }

        private void dg_naghdsettle_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_naghdsettle);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7157);
            }
        }

        private void dg_takhfifsettle_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_takhfifsettle);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7158);
            }
        }

        /// <summary>
        /// Hands the closing form to myclass.s.frm_close. The button2 handler reaches this path
        /// too, because Close raises FormClosed.
        /// </summary>
        private void frmsettle_output_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7159);
            }
        }

        /// <summary>
        /// The Pause key asks myclass.s.remove_gridex_sorts to clear the sorting on this grid.
        /// Every other key passes through untouched.
        /// </summary>
        private void dg_chksettle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_chksettle);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7160);
            }
        }

        private void dg_naghdsettle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_naghdsettle);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7161);
            }
        }

        private void dg_takhfifsettle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_takhfifsettle);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7162);
            }
        }
        /// <summary>
        /// Printing needs a non-empty tb_sanadnum_output that is not "0" and a non-empty
        /// tb_outputnum_search. For example, sanad text "0" returns at once without querying the
        /// database.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(tb_sanadnum_output.Text))
                    return;
            if (string.IsNullOrEmpty(tb_outputnum_search.Text))
                return;

            if (tb_sanadnum_output.Text == "0")
            {
                return;
            }

            // A non-numeric search text throws here, before the connection exists. That exception
            // skips the logging catch blocks and goes straight to the outer main.global_exception
            // call.
            int id_output = Convert.ToInt32(tb_outputnum_search.Text);
            string numfact = tb_sanadnum_output.Text;
            int param = 31;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dt = new DataSet();
                dt.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.Parameters.AddWithValue("@st", param);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                // The factor number is sent as a string, taken from the text box exactly as typed.
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // With no rows from @st 31, nothing is printed and no message is shown.
                if (dt.Tables[0].Rows.Count > 0)
                {

                    string shamsidate;
                    shamsidate = mainclass.ShamsiDateNow();


                    RptClass title = new RptClass();
                    System.Data.DataTable dttitle = title.Get_title();
                    string titr = "", naslbargozide = "";
                    if (dttitle.Rows.Count > 0)
                    {
                        titr = dttitle.Rows[0]["title1"].ToString();
                        naslbargozide = dttitle.Rows[0]["title2"].ToString();
                    }




                    // Without the template the method returns early, but the finally block still
                    // closes the connection.
                    if (!objstimal.isReportExists("settle_output2.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست settle_output2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string path = main.getStimulReportsPath() + "settle_output2.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(path);

                    // Registers the whole DataSet from @st 31 as the report's data source before
                    // the printer options are applied.
                    report.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1(report);

                    // shiftstate equal to 1 means Shift was held on the last key press at the
                    // button, so the print dialog form is shown and the flag is cleared. If the
                    // method returned earlier (no rows or a missing template), the flag stays at 1
                    // and the next successful print opens the dialog.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog c = new frm_PrintDialog(report);
                        myclass.s.showf(c);
                    }
                    else
                    {
                        // Without the Shift path, the report prints straight away with the dialog
                        // turned off, but only when printer_Option.IPC() returns a positive value.
                        // Otherwise the method ends silently.
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }

                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message, "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "settle_output_sp", exc.Message, "31");
            }
            catch (Exception exc)
            {
                // Non-SQL failures during the query or the report work, such as a template that
                // fails to load, are only logged. The user sees no message.
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", exc.Message, "");
            }
            finally
            {
                cn.Close();
            }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7163);
            }
        }

        /// <summary>
        /// PreviewKeyDown fires before the key is handled, so a Shift+Enter or Shift+Space on the
        /// focused button sets the flag before Click runs. A mouse click with Shift held never
        /// passes through here and leaves the flag unchanged.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.Shift)
                    shiftstate = 1;
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7164);
            }
        }




        /// <summary>
        /// Closes the form, which in turn raises FormClosed and runs frmsettle_output_FormClosed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7168);
            }
        }

        private void fill_delnaghd(string factornum)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    int param;
                    ds.Clear();
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    param = 30;
                    cmd.Parameters.AddWithValue("@st", param);
                    cmd.Parameters.AddWithValue("@numfact", factornum);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dg_delnaghd.DataSource = ds.Tables[0];
                    dg_delchk.DataSource = ds.Tables[1];
                    dg_deltakh.DataSource = ds.Tables[2];
                    // The table order matters: the fourth result set feeds the ezafe-factor grid
                    // and the fifth feeds the kart grid.
                    dg_delezafefactor.DataSource = ds.Tables[3];
                    dg_delkart.DataSource = ds.Tables[4];
                }
                catch (SqlException ex)
    {
        MessageBox.Show(ex.Message, "نرم افزار حسابداري آلفا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "settle_output_sp", ex.Message, "30");
    }
                    catch (Exception ex)
    {
        run_sp.set_exception_log(this.Name, "no_sp,fill_delnaghd()", ex.Message, "");
    }
                finally
    {
        cn.Close();
    }
                ds.Dispose();

            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7169);
            }


        }

        /// <summary>
        /// Each selection change in dg_settlesanad makes one database round trip that reloads all
        /// five detail grids from the shsanadt cell of the current row. An empty grid returns
        /// early.
        /// </summary>
        private void dg_settlesanad_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            if (!(dg_settlesanad.RowCount > 0))
                return;
            // A null cell value or no current row throws a NullReferenceException, which this
            // handler's catch passes to main.global_exception.
            string factornum = dg_settlesanad.GetRow().Cells["shsanadt"].Value.ToString();
            fill_delnaghd(factornum);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7170);
            }
        }

        /// <summary>
        /// Empty handler. The Pause-key behaviour for dg_chksettle lives in dg_chksettle_KeyDown.
        /// </summary>
        private void dg_chksettle_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7171);
            }
        }

        /// <summary>
        /// Pause clears sorting on the sanad grid. This only changes the view and does not reload
        /// the detail grids.
        /// </summary>
        private void dg_settlesanad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_settlesanad);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7172);
            }
        }

        /// <summary>
        /// Same Pause-key sort reset for the naghd detail grid that fill_delnaghd fills.
        /// </summary>
        private void dg_delnaghd_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_delnaghd);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7173);
            }
        }

        private void dg_delchk_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_delchk);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7174);
            }
        }

        private void dg_deltakh_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_deltakh);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7175);
            }
        }

        private void dg_settlesanad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_settlesanad);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7176);
            }
        }

        /// <summary>
        /// A right click opens grid settings for the naghd detail grid, one new window per click.
        /// </summary>
        private void dg_delnaghd_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_delnaghd);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7177);
            }
        }

        private void dg_delchk_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_delchk);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7178);
            }
        }

        private void dg_deltakh_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_deltakh);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7179);
            }
        }

        /// <summary>
        /// Empty handler: typing in tb_sharh_takh has no effect here.
        /// </summary>
        private void tb_sharh_takh_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7180);
            }
        }

        /// <summary>
        /// No body and no try/catch, so a click does nothing.
        /// </summary>
        private void btn_view_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the naghd group box runs nothing; only the exception frame is present.
        /// </summary>
        private void gbx_naghd_Enter(object sender, EventArgs e)
        {
            try
            {
                 
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7182);
            }
        }

        /// <summary>
        /// Blank or whitespace-only text is replaced by "0", so "   " becomes "0". Non-blank text
        /// is kept exactly as typed, untrimmed and unchecked for being numeric.
        /// </summary>
        private void tb_ezafefactor_Leave(object sender, EventArgs e)
        {
            try
            {
            if (string.IsNullOrEmpty(tb_ezafefactor.Text.Trim()))
            {
                tb_ezafefactor.Text = "0";
            }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7183);
            }
        }

        /// <summary>
        /// The third factor combo uses the same reload path, so the ezafe, naghd and takh combos
        /// all write the same visitor and total boxes.
        /// </summary>
        private void cmb_factornum_ezafe_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmb_factornum_ezafe.SelectedValue != null)
                    get_idvisitor(Convert.ToInt32(cmb_factornum_ezafe.SelectedValue));
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7184);
            }
        }

        /// <summary>
        /// A right click opens grid settings for dg_ezafe_factor.
        /// </summary>
        private void dg_ezafe_factor_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_ezafe_factor);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7185);
            }
        }

        /// <summary>
        /// Pause clears sorting on dg_ezafe_factor.
        /// </summary>
        private void dg_ezafe_factor_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_ezafe_factor);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7186);
            }
        }


        private void dg_delezafefactor_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_delezafefactor);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7188);
            }
        }

        /// <summary>
        /// A right click opens grid settings for the ezafe-factor detail grid.
        /// </summary>
        private void dg_delezafefactor_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting st = new frmgridxsetting(dg_delezafefactor);
                    st.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 7189);
            }
        }
    }
}
