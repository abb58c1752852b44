/*
 * Lists the records returned by the ag_sp stored procedure in dg_Ghest. For the current record it
 * shows the related rows in dg_Ghestbandi and four read-only totals, and it prints three
 * Stimulsoft reports for the selection. Every database call opens a new SqlConnection from
 * mainclass.ConString(), runs a stored procedure and closes the connection in finally. SQL errors
 * are shown in a message box and logged through run_sp.set_exception_log; other exceptions are
 * only logged. A change of the current dg_Ghest row drives fill_dg_Ghestbandi and fill_txtboxes.
 * Two fields carry state between events: sstr builds an incremental search typed into the grid,
 * and shiftstate turns the next print into a preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.Common;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using System.Management;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using System.Runtime.CompilerServices;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class ag : orginal1
    {
        #region Variables

        /// <summary>
        /// Incremental search text typed into dg_Ghest. dg_Ghest_KeyPress appends to it and reloads
        /// the grid with the text wrapped in % signs. It is emptied by Left in the grid and by Up
        /// or Down in ag_KeyDown, so the next typed character starts a new pattern.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// One-shot flag shared by the three print buttons. A PreviewKeyDown handler sets it, and
        /// the next print click that reaches its render step clears it and previews instead of
        /// printing. A click that returns before that point leaves it set: no selection, a query
        /// error or a missing .mrt file.
        /// </summary>
        bool shiftstate = false;
        #endregion

        #region Constructor

        public ag()
        {
            InitializeComponent();
        }

        #endregion

        #region methods

        private void fill_dg_Ghest()
        {
            // A new DataTable on every call, so each load replaces the grid's source rather than
            // adding rows to the old one.
            DataTable dt = new DataTable();

            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ag_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_Ghest.DataSource = dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                // The last argument to set_exception_log is the @st value of the failing call, so
                // logged SQL errors show which branch of ag_sp failed; the general catch passes an
                // empty string.
                run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "fill_dg_Ghest()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        private void fill_dg_Ghest(string query)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ag_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@sharh", query);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_Ghest.DataSource = dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "fill_dg_Ghest()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        private void fill_dg_Ghestbandi()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            // The same id column keys fill_txtboxes, the F2 description update and the bt_chap and
            // bt_chapedaftarche reports.
            int id = Convert.ToInt32(dg_Ghest.GetRow().Cells["id"].Value);
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ag_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi.DataSource = dt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "fill_dg_Ghestbandi()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        #endregion

        #region events

        /// <summary>
        /// Runs the shared form setup and applies rpti.userset. Saved grid layouts are restored
        /// only when globalvarable.grid_setting is true. The full list is then loaded and its last
        /// row made current.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                // Layouts are restored before fill_dg_Ghest, so both grids already have their
                // saved setup when the first DataSource is assigned.
                dg_Ghest.LoadComponentSettings();
                dg_Ghestbandi.LoadComponentSettings();
            }
            fill_dg_Ghest();
            dg_Ghest.MoveLast();


        }

        /// <summary>
        /// Each change of the current upper row refreshes the lower grid and the four totals for
        /// that row's id. These are two separate database calls, so every selection change costs
        /// two round trips.
        /// </summary>
        private void dg_Ghest_SelectionChanged(object sender, EventArgs e)
        {
            fill_dg_Ghestbandi();
            fill_txtboxes(Convert.ToInt32(dg_Ghest.GetRow().Cells["id"].Value));
        }

        private void fill_txtboxes(int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataTable dt = new DataTable();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "ag_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "6");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "fill_txtboxes()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
            if (dt.Rows.Count > 0)
            {
                // ToString turns a DBNull cell into an empty string. That text goes through
                // mainclass.Nz with "0" as the fallback before Convert.ToDecimal.
                tb_jamepardakht.Value = Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["sp"].ToString(), "0"));
                tb_mandeaghsat.Value = Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["mand"].ToString(), "0"));
                tb_jamedirkard.Value = Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["sd"].ToString(), "0"));
                tb_summab.Value = Convert.ToDecimal(mainclass.Nz(dt.Rows[0]["sm"].ToString(), "0"));
            }
            else
            {
                tb_jamepardakht.Value = 0;
                tb_mandeaghsat.Value = 0;
                tb_jamedirkard.Value = 0;
                tb_summab.Value = 0;
            }
        }

        /// <summary>
        /// Up or Down empties sstr so that typing starts a fresh pattern. Escape closes the form,
        /// which runs ag_FormClosing and ag_FormClosed. Right is caught but does nothing.
        /// </summary>
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    sstr = "";
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Right:
                    break;
            }
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            DataTable dt = new DataTable();
            if (string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()) == false)
            {
                if (mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1) == false)
                {
                    System.Windows.Forms.MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                    return;
                }
                SqlConnection con = new SqlConnection(mainclass.ConString());
                // The trimmed text, converted once, is the @id for both calls below.
                int id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "ag_sp";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@id", id);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dt.Clear();
                    da.Fill(dt);
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "4");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally
                {
                    con.Close();
                }
                // Only column c of the first returned row decides which branch runs.
                if (Convert.ToInt32(dt.Rows[0]["c"]) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("این شماره تا کنون ثبت نشده است", "نرم افزار حسابداري آرکان",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                      MessageBoxDefaultButton.Button1,
                                                      MessageBoxOptions.RightAlign);
                }
                else
                {
                    // The same SqlConnection is opened again after the finally above closed it.
                    // The DataTable that held the count is cleared, refilled with the @st = 5
                    // result and bound to the grid.
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "ag_sp";
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@id", id);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        dt.Clear();
                        da.Fill(dt);
                        dg_Ghest.DataSource = dt;
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "5");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex.Message), "");
                        return;
                    }
                    finally
                    {
                        con.Close();
                    }
                }
            }
        }

        private void ag_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Sets shiftstate only when the key code equals Keys.Shift; the other two print buttons
        /// test e.Shift instead.
        /// </summary>
        private void bt_chaperesid_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Shift) shiftstate = true;
        }

        /// <summary>
        /// Prints a receipt for the current row of the lower grid. Both grids must have a current
        /// row (Row not below 0), otherwise a message is shown and nothing else runs. The row's
        /// idsanad and idts go to payreport_id_sp, and every result set it returns fills the
        /// DataSet registered as the report's data.
        /// </summary>
        private void bt_chaperesid_Click(object sender, EventArgs e)
        {

            if (dg_Ghest.Row < 0)
            {
                MessageBox.Show("لطفا دفترچه مورد نظر را انتخاب کنید");
                return;
            }
            if (dg_Ghestbandi.Row < 0)
            {
                MessageBox.Show("لطفا قسط مورد نظر را انتخاب کنید");
                return;
            }
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // idsanad is read as trimmed text and converted to Int64 only when the parameter is
            // added inside the try. A cell that is not a whole number therefore ends in the
            // general catch, which logs it and returns.
            string idsanad = Convert.ToString(dg_Ghestbandi.GetRow().Cells["idsanad"].Value).Trim();
            int idts = Convert.ToInt32(dg_Ghestbandi.GetRow().Cells["idts"].Value);
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "payreport_id_sp";
                cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                cmd.Parameters.AddWithValue("@idts", idts);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "payreport_id_sp", extention.setlenformsg(ex.Message), "");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "bt_chaperesid_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
            // Report stage, in the same shape for all three print buttons. First title1 and title2
            // are read from the first row of RptClass.Get_title; both stay empty if it returns no
            // row. If the .mrt file is missing, a message is shown and printing stops. Otherwise
            // the report is loaded, compiled, given its variables and data, and rendered. Any
            // exception here shows a printer-settings message and is logged under a "no_sp,"
            // prefix.
            try
            {
                RptClass getr = new RptClass();
                DataTable dtr = getr.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtr.Rows.Count > 0)
                {
                    title1 = dtr.Rows[0]["title1"].ToString();
                    title2 = dtr.Rows[0]["title2"].ToString();
                }

                if (!objstimal.isReportExists("payreport.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست payreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                    return;
                }
                string reppath = main.getStimulReportsPath() + "payreport.mrt";
                StiReport report = new StiReport();
                report.Load(reppath);
                // The p_title variables are assigned after Compile, on the compiled report. This
                // button applies no printer_Option settings before compiling.
                report.Compile();
                report["p_title1_var"] = title1;
                report["p_title2_var"] = title2;
                report.RegData(ds);
                report.Render(false);
                // With shiftstate set, this button previews through report.Show(), while the other
                // two buttons open frm_PrintDialog. Otherwise it prints with no dialog, but only
                // when printer_Option.IPC() returns more than zero. At zero or below nothing is
                // printed and no message appears.
                if (shiftstate)
                {
                    shiftstate = false;
                    report.Show();
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "آرکان",
                                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                     MessageBoxDefaultButton.Button1,
                                                                     MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chaperesid_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
        }

        private void dg_Ghest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_Ghest);

            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                fill_dg_Ghest("%%");
            }
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{TAB}");
                    break;
                // F2 asks for a new description for the current record; empty or whitespace input
                // ends the handler at once. Otherwise ag_sp @st = 7 stores @sharh for that id. On
                // failure, break skips the reload. On success the full @st = 1 list is reloaded,
                // which drops any search filter, and the edited id is made current again.
                case Keys.F2:
                    int id = Convert.ToInt32(dg_Ghest.GetRow().Cells["id"].Value);
                    SqlConnection con = new SqlConnection(mainclass.ConString());
                    string sharh = "";
                    // The InputBox result passes through mainclass.Nz with "" as the fallback
                    // before the emptiness test.
                    sharh = mainclass.Nz(InputBox.Show("لطفا شرح جدید را وارد کنید", "تغییر شرح"), "");
                    if (string.IsNullOrEmpty(sharh.Trim()))
                    {
                        return;
                    }
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "ag_sp";
                        cmd.Parameters.AddWithValue("@st", 7);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.Parameters.AddWithValue("@sharh", sharh);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "ag_sp", extention.setlenformsg(ex.Message), "7");
                        break;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "ag_keydown()", extention.setlenformsg(ex.Message), "");
                        break;
                    }
                    finally
                    {
                        con.Close();
                    }
                    fill_dg_Ghest();
                    dg_Ghest.Focus();
                    try
                    {
                        // Searches the id column for a value equal to the edited id; any exception
                        // from Find is ignored, leaving whatever row the reload made current.
                        dg_Ghest.Find(dg_Ghest.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1);
                    }
                    catch { }
                    break;

            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_Ghestbandi);
        }

        /// <summary>
        /// Right-click opens a modeless frmgridxsetting window for this grid; each click creates a
        /// new window.
        /// </summary>
        private void dg_Ghest_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(dg_Ghest);
                setting.Show();
            }
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting setting = new frmgridxsetting(dg_Ghestbandi);
                setting.Show();
            }
        }

        /// <summary>
        /// Enter moves focus to dg_Ghest, which raises Leave on this box and so runs the number
        /// lookup. SuppressKeyPress keeps the Enter from reaching the box as a character. Delete
        /// reloads the full list but leaves the typed text in place.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_Ghest.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                fill_dg_Ghest();
            }
        }

        /// <summary>
        /// Every character except space, carriage return (char 13) and Tab is appended to sstr
        /// as-is, Backspace included, and the grid is reloaded with the pattern. Typing "1" then
        /// "2" gives sstr "12" and query "%12%".
        /// </summary>
        private void dg_Ghest_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ' && e.KeyChar != Convert.ToChar(13) && e.KeyChar != '\t')
            {
                sstr += e.KeyChar;
                string query = "%" + sstr + "%";
                fill_dg_Ghest(query);
            }
        }

        /// <summary>
        /// Prints the report for the current upper row. totaghsad_rep_sp is called with that row's
        /// id, and every result set it returns fills a DataSet for totaghsat2.mrt. With shiftstate
        /// set, the rendered report opens in frm_PrintDialog through myclass.s.showf.
        /// </summary>
        private void bt_chap_Click(object sender, EventArgs e)
        {
            rpti.userset();
            DataSet ds = new DataSet();
            int id = Convert.ToInt32(dg_Ghest.GetRow().Cells["id"].Value);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "totaghsad_rep_sp";
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "totaghsad_rep_sp", extention.setlenformsg(ex.Message), "");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "bt_chap_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
            try
            {
                RptClass getr = new RptClass();
                DataTable dtr = getr.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtr.Rows.Count > 0)
                {
                    title1 = dtr.Rows[0]["title1"].ToString();
                    title2 = dtr.Rows[0]["title2"].ToString();
                }

                if (!objstimal.isReportExists("totaghsat2.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست totaghsat2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                    return;
                }
                string reppath = main.getStimulReportsPath() + "totaghsat2.mrt";
                StiReport report = new StiReport();
                report.Load(reppath);
                // Printer options are applied before Compile, while the variables below are set
                // after it.
                printer_Option.Set_Stimuls_printer_Option1(report);
                report.Compile();
                report["p_title1_var"] = title1;
                report["p_title2_var"] = title2;
                // Only this report gets a now variable, set to mainclass.ToShamsiDate of the
                // current time.
                report["now"] = mainclass.ToShamsiDate(DateTime.Now);
                report.RegData(ds);
                report.Render(false);
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog frmd = new frm_PrintDialog(report);
                    myclass.s.showf(frmd);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "آرکان",
                                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                     MessageBoxDefaultButton.Button1,
                                                                     MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chap_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
        }

        /// <summary>
        /// Sets shiftstate when Shift is held with any key that reaches this button.
        /// </summary>
        private void bt_chap_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftstate = true;
        }

        /// <summary>
        /// Same flow as bt_chap_Click, for daftarcheghest.mrt. chape_daftarcheghes2_sp with the
        /// current row's id fills a single DataTable, not a DataSet, and that table is registered
        /// as the report's data. No now variable is set.
        /// </summary>
        private void bt_chapedaftarche_Click(object sender, EventArgs e)
        {
            rpti.userset();
            DataTable dt = new DataTable();
            int id = Convert.ToInt32(dg_Ghest.GetRow().Cells["id"].Value);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chape_daftarcheghes2_sp";
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                
                dt.Clear();
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "chape_daftarcheghes_sp", extention.setlenformsg(ex.Message), "");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "bt_chapedaftarche_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
            try
            {
                RptClass getr = new RptClass();
                DataTable dtr = getr.Get_title();
                string title1 = "";
                string title2 = "";
                if (dtr.Rows.Count > 0)
                {
                    title1 = dtr.Rows[0]["title1"].ToString();
                    title2 = dtr.Rows[0]["title2"].ToString();
                }

                if (!objstimal.isReportExists("daftarcheghest.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست daftarcheghest.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرکان",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                       MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign);
                    return;
                }
                string reppath = main.getStimulReportsPath() + "daftarcheghest.mrt";
                StiReport report = new StiReport();
                report.Load(reppath);
                printer_Option.Set_Stimuls_printer_Option1(report);
                report.Compile();
                report["p_title1_var"] = title1;
                report["p_title2_var"] = title2;
                report.RegData(dt);
                report.Render(false);
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog frmd = new frm_PrintDialog(report);
                    myclass.s.showf(frmd);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "آرکان",
                                                                     MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                                     MessageBoxDefaultButton.Button1,
                                                                     MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,bt_chapedaftarche_Click()", extention.setlenformsg(ex.Message), "");
                return;
            }
        }

        private void bt_chapedaftarche_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftstate = true;
        }

        /// <summary>
        /// Saves this form's settings through myclass.s.save_form_setting while it is closing.
        /// ag_FormClosed then calls myclass.s.frm_close.
        /// </summary>
        private void ag_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_jamekol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_summab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_jamedirkard_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_jamepardakht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mandeaghsat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Each box's Enter and Leave handlers pass the control to myclass.s.enter and
        /// myclass.s.leave as a pair.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_jamekol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_summab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_jamepardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_jamedirkard_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mandeaghsat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }


        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void ag_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also performs any pending layout of the form's
            // controls.
            this.ResumeLayout();
        }

        private void tb_summab_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_jamedirkard_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_jamepardakht_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void tb_mandeaghsat_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter handler shared by the four read-only total boxes; it passes the sender to
        /// myclass.s.enter.
        /// </summary>
        private void tb_summab_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_summab_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// KeyDown handler shared by the four read-only total boxes. Enter is suppressed and sent
        /// as a Tab, so Enter steps through them the same way Tab does.
        /// </summary>
        private void tb_summab_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        #endregion



    }
}
