/*
 * Shows the stored rows for the integer id held in tb_idcast_viewall and prints them in several
 * report layouts. view_Shown loads dg_sanadview through the view_sp procedure. Each selection
 * change reloads dg_kalaveiw, dg_bankview and dg_kasr_ezafe_view, along with the chkmab, kartmab
 * and nmab amounts, for the selected row. The range-print buttons make the user pick a range in
 * two steps: they show ntb_az and set the form Tag, the first Enter on dg_sanadview copies the
 * row's radifid into ntb_az, the second copies it into ntb_ta, and the Tag then picks the report
 * routine. A Shift press sets shiftstate, so the next print opens frm_PrintDialog instead of
 * printing directly. Ctrl plus a mouse drag near a grid's bottom edge resizes that grid, and the
 * four heights can be saved per user and restored on load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Stimulsoft.Report;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report.Print;
using System.Management;


namespace CYVELIN
{
    public partial class view_all : orginal1
    {
        /// <summary>
        /// 1 while Control is held: view_KeyDown sets it and view_all_KeyUp clears it. All four
        /// MouseDown and MouseMove handlers check it first, so grids can only be drag-resized while
        /// Control is down.
        /// </summary>
        private int ctrl;
        /// <summary>
        /// Last pointer position over dg_sanadview. y1 is the reference for the next drag step, and
        /// each step moves it to the current Y so that height changes add up.
        /// </summary>
        private int x1;
        private int y1;
        /// <summary>
        /// 1 between a Ctrl-held MouseDown and the MouseUp on dg_sanadview. While it is 1 and cm is
        /// 2, mouse moves change the grid's height.
        /// </summary>
        private int stut;
        /// <summary>
        /// 2 while the pointer is in the bottom 25-pixel band of dg_sanadview, which enables
        /// resizing. 0 once the pointer is more than 40 pixels below the top and more than 25 above
        /// the bottom.
        /// </summary>
        private int cm;
        /// <summary>
        /// Same position, drag and band state as x1, y1, stut and cm, kept separately for
        /// dg_kasr_ezafe_view so that grids do not share a drag.
        /// </summary>
        private int x2;
        private int y2;
        private int stut2;
        private int cm2;
        /// <summary>
        /// Same drag state for dg_kalaveiw.
        /// </summary>
        private int x3;
        private int y3;
        private int stut3;
        private int cm3;
        /// <summary>
        /// Same drag state for dg_bankview.
        /// </summary>
        private int x4;
        private int y4;
        private int stut4;
        private int cm4;
        /// <summary>
        /// Set to 1 by a Shift press in view_PreviewKeyDown or in a print button's KeyDown. Each
        /// print routine that shows frm_PrintDialog resets it to 0, so one Shift press affects only
        /// one print. It is also passed as is to main.print_mainfactor and main.print_havale_view.
        /// </summary>
        private int shiftstate;

        /// <summary>
        /// Only builds the controls. The caller must put an integer text into the public
        /// tb_idcast_viewall before showing the form, because view_Shown converts it with
        /// Convert.ToInt32, which throws on empty or non-numeric text.
        /// </summary>
        public view_all()
        {
            InitializeComponent();
        }
        public void sanad_select(int idcast)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "view_sp";
                // CommandTimeout is in seconds. 15000 lets the procedure run for about four hours
                // and ten minutes before the call fails.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
              
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                dap.Fill(ds);
                dg_sanadview.DataSource = ds.Tables[0];
                ds.Dispose();
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(error.Message), "1");
            }
            catch (Exception error2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(error2.Message), "");
            }
        }
        /// <summary>
        /// Loads fn_naghd rows whose numfacto equals the current dg_sanadview row's numfact into
        /// dg_kalaveiw. The numfact value is joined into the SQL text as a string. When
        /// dg_sanadview has no rows, dg_kalaveiw is left unchanged.
        /// </summary>
        private void kala_select(int idcast)
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet dsk = new DataSet();
                dsk = mainclass.selsql("Select * From fn_naghd() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                dg_kalaveiw.DataSource = dsk.Tables[0];
                dsk.Dispose();
            }
        }
        /// <summary>
        /// Same pattern as kala_select, but reads fn_chk for the current numfact into dg_kalaveiw.
        /// Does nothing on an empty dg_sanadview.
        /// </summary>
        private void chk_select()
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet dsk = new DataSet();
                dsk = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                dg_kalaveiw.DataSource = dsk.Tables[0];
                dsk.Dispose();
            }
        }
        /// <summary>
        /// Runs the same fn_chk query as chk_select for the current numfact and binds the result to
        /// dg_kalaveiw.
        /// </summary>
        private void havale_select()
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet dsk = new DataSet();
                dsk = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
                dg_kalaveiw.DataSource = dsk.Tables[0];
                dsk.Dispose();
            }
        }
        /// <summary>
        /// Opens viewtot with its Tag set to the current id text, hands the form to
        /// myclass.s.showf_showdialog, and disposes it after that call returns.
        /// </summary>
        private void bt_listentkhabi_Click(object sender, EventArgs e)
        {
            Form f = new viewtot();
            f.Tag = tb_idcast_viewall.Text;
            myclass.s.showf_showdialog(f);
            f.Dispose();
        }
        private void bt_pardakhtaghsati_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs on first display rather than in Load. When mainclass.cup(63) returns false, an
        /// error box is shown and the form closes before any data is read. The return right after
        /// Close keeps sanad_select from running on a closing form.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(63))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            // The id text is converted here, outside any try block, so tb_idcast_viewall must
            // already hold an integer.
            sanad_select(System.Convert.ToInt32(tb_idcast_viewall.Text));
            // MoveLast is guarded by RowCount so that an empty result leaves the grid untouched.
            if (dg_sanadview.RowCount > 0)
            {
                dg_sanadview.MoveLast();
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ntb_pardakhtnaghd_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void ntb_checkvagozari_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void view_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Control held sets ctrl. Only a KeyUp with key value 17, the
            // Control key, clears it again.
            if (e.Control) ctrl = 1;
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // Shift+F11 opens the calculator. view_PreviewKeyDown handles the same combination for
            // the controls wired to it.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
            }
        }
        /// <summary>
        /// Wired to the form and to most of its controls, so these keys work wherever focus is.
        /// Shift+F11 opens the calculator and skips the rest. Otherwise a Shift press arms
        /// shiftstate for the next print, and Escape closes the form.
        /// </summary>
        private void view_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
            }
            else
            {
                if (e.Shift) shiftstate = 1;
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
        }
        private void lb_hazine_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void dg_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the sort order of dg_sanadview.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanadview);
            // Shift+F8 opens asnad with the current numfact in tb_shsanad_asnad and then returns,
            // so no other key branch runs. On an empty grid it falls through to the checks below.
            if (e.Shift && e.KeyCode == Keys.F8)
            {
                if (dg_sanadview.RowCount > 0)
                {
                    string idsanad = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                    asnad f = new asnad();
                    f.tb_shsanad_asnad.Text = idsanad;
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                    return;
                }
            }
            // Shift+F9 opens view_yadfactor only when the row's edit cell converts to true.
            // fill_dg is called before the form is shown, so the form opens with its grid already
            // filled.
            if (e.Shift && e.KeyCode == Keys.F9)
            {
                if (dg_sanadview.RowCount > 0)
                {
                    if (Convert.ToBoolean(dg_sanadview.GetRow().Cells["edit"].Value))
                    {
                        string s1 = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                        view_yadfactor f = new view_yadfactor();
                        f.tb_shsanad_yadfactor.Text = s1;
                        f.fill_dg(s1);
                        myclass.s.showf_showdialog(f);
                        f.Dispose();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press stops the Enter key from reaching the grid. The
                // designer sets EnterKeyBehavior to NextCell, so without this Enter would also
                // move the cell.
                e.SuppressKeyPress = true;
                // Second step of the range pick. ntb_ta becomes visible only after the first Enter
                // has filled ntb_az, so reaching here means both ends are chosen. The current
                // row's radifid becomes the end of the range.
                if (ntb_ta.Visible == true)
                {
                    if (dg_sanadview.RowCount > 0) ntb_ta.Text = Convert.ToString(dg_sanadview.GetValue("radifid"));
                    // Tag "1" comes from bt_printkoli_Click and runs the account-range report.
                    // Afterwards the status box is reset to "0" and both range boxes are cleared
                    // and hidden for the next pick.
                    if ((string)this.Tag == "1")
                    {
                        print_totcast();
                        ntb_az.Text = "";
                        ntb_az.Visible = false;
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        tb_printkoli_stut_viewall.Text = "0";
                    }
                    else if ((string)this.Tag == "3")
                    {
                        // Tag "3" comes from bt_printlistkala_Click and runs print. Afterwards the
                        // Tag is cleared and both labels are set back to their number wording,
                        // replacing the row wording that bt_printlistkala_Click put there.
                        print();
                        this.Tag = "";
                        ntb_az.Text = "";
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        ntb_az.Visible = false;
                        lbl_az.Text = "از شماره :";
                        lbl_ta.Text = "تا شماره :";
                    }
                    else
                    {
                        // With any other Tag, printing happens only when start and end are the
                        // same radifid, meaning the user pressed Enter twice on one row. A real
                        // range only clears the boxes below.
                        if (ntb_ta.Text == ntb_az.Text)
                        {
                            SqlConnection conn = new SqlConnection(mainclass.ConString());
                            try
                            {
                                conn.Open();
                                SqlCommand cmd = conn.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "view_sp";
                                cmd.CommandTimeout = 15000;
                                // @st = 11 asks view_sp for a kind code for one id of this idcast,
                                // returned in the output @m.
                                cmd.Parameters.AddWithValue("@st", 11);
                                cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_idcast_viewall.Text));
                                cmd.Parameters.AddWithValue("@id", Convert.ToDecimal(ntb_ta.Text));
                                SqlParameter p2 = cmd.Parameters.Add("@m", SqlDbType.Int);
                                p2.Direction = ParameterDirection.Output;
                                cmd.ExecuteScalar();
                                // Parameters[3] is @m, the fourth parameter added after @st,
                                // @idcast and @id. Reordering those additions would read the wrong
                                // value.
                                int s1 = Convert.ToInt32(cmd.Parameters[3].Value);
                                cmd.Dispose();
                                conn.Close();
                                // Code 101: view_sp @st = 10 returns m for the row's numfact
                                // (column index 1). When m is 0, DialogResult_ is set to 6 and the
                                // print runs without asking. Otherwise a Yes/No box asks first,
                                // and Yes also sets 6.
                                if (s1 == 101)
                                {
                                    SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                                    conn1.Open();
                                    SqlCommand cmd1 = conn1.CreateCommand();
                                    cmd1.CommandText = "view_sp";
                                    cmd1.CommandTimeout = 15000;
                                    cmd1.CommandType = CommandType.StoredProcedure;
                                    cmd1.Parameters.AddWithValue("st", 10);
                                    cmd1.Parameters.AddWithValue("numfact", dg_sanadview.GetValue(1));
                                    SqlParameter p = cmd1.Parameters.Add("@m", SqlDbType.Int);
                                    p.Direction = ParameterDirection.Output;
                                    cmd1.ExecuteScalar();
                                    int m = (int)cmd1.Parameters["@m"].Value;
                                    int DialogResult_ = 0;
                                    if (m == 0) DialogResult_ = 6;
                                    if (DialogResult_ != 6)
                                    {
                                        DialogResult dialogResult = MessageBox.Show("آيا فاكتور چاپ شود", "نرم افزار حسابداري صبا",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        if (dialogResult == DialogResult.Yes) DialogResult_ = 6;
                                    }
                                    // 6 is used here as the "go ahead" value. The print also needs
                                    // at least one row, because GetValue(1) reads the current row.
                                    if (DialogResult_ == 6) if (dg_sanadview.RowCount > 0) main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(), shiftstate, 1, 1, 1, 21, 1);
                                    if (m == 0) DialogResult_ = 6;
                                    if (DialogResult_ != 6)
                                    {
                                        DialogResult dialogResult = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        if (dialogResult == DialogResult.Yes) DialogResult_ = 6;
                                    }
                                }
                                // Code 102 prints through print_mainfactor with no prompt.
                                if (Convert.ToInt32(s1) == 102)
                                {
                                    if (dg_sanadview.RowCount > 0) main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(), shiftstate, 1, 1, 2, 22, 1);
                                }
                                // Every code, 101, 102 or any other, ends with a call to cupr. The
                                // early return on other codes skips the Tag reset below, though
                                // cupr itself clears and hides both range boxes.
                                if (Convert.ToInt32(s1) != 101 && Convert.ToInt32(s1) != 102)
                                {
                                    cupr();
                                    return;
                                }
                                cupr();
                            }
                            catch (SqlException error)
                            {
                                // A SqlException is shown and logged with the code "10 or 11",
                                // since either procedure call may have raised it. Other exceptions
                                // are only logged.
                                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(error.Message), "10 or 11");
                            }
                            catch (Exception error2)
                            {
                                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_KeyDown()", extention.setlenformsg(error2.Message), "");
                            }
                        }
                        // Resets the range pick whether or not anything was printed, so the next
                        // Enter starts again from no range.
                        this.Tag = "";
                        ntb_az.Text = "";
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        ntb_az.Visible = false;
                    }
                }
                else if (ntb_az.Visible == true)
                {
                    // First step of the range pick. The current row's radifid becomes the start,
                    // and ntb_ta is shown and enabled so that the next Enter takes the else-if
                    // branch above.
                    if (dg_sanadview.RowCount > 0) ntb_az.Text = dg_sanadview.GetValue("radifid").ToString();
                    ntb_ta.Visible = true;
                    ntb_ta.Enabled = true;
                }
            }
        }
        private void dg_sanad_CursorChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// tb_printkoli_stut_viewall is reset to "0" before viewall_printkoli opens, and that form
        /// receives this form. A value still at 0 or -1 after the dialog cancels. Values 1, 2 or 3
        /// arm the range pick with Tag "1" and move focus to dg_sanadview so that Enter picks rows.
        /// The value is read through mainclass.Nz with a "0" fallback before it is converted.
        /// </summary>
        private void bt_printkoli_Click(object sender, EventArgs e)
        {
            tb_printkoli_stut_viewall.Text = "0";
            Form f = new viewall_printkoli(this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
            int result = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut_viewall.Text, "0"));
            if (result == -1 || result == 0) return;
            else if (result == 1 || result == 2 || result == 3)
            {
                ntb_az.Visible = true;
                ntb_az.Enabled = true;
                this.Tag = "1";
                dg_sanadview.Focus();
            }
        }
        private void dg_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void cupr()
        {

            long h = 0;
            if (dg_sanadview.RowCount > 0) h = Convert.ToInt64(dg_sanadview.GetValue(1).ToString());
            RptClass rp = new RptClass();
            DataTable dtp = rp.Get_title();

            // Both loop bounds are read from the radifid cell of the current row.
            int s111 = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());
            int s222 = Convert.ToInt32(dg_sanadview.GetRow().Cells["radifid"].Value.ToString());
            int s333 = 0;
            for (int U = s111; U <= s222; U++)
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "view_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 11);
                    cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_idcast_viewall.Text));
                    cmd.Parameters.AddWithValue("@id", U);
                    SqlParameter p2 = cmd.Parameters.Add("@m", SqlDbType.Int);
                    p2.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();
                    // s333 keeps its last value if the call fails. A failure on the first id
                    // leaves it at 0, which matches no case, so nothing is printed for that id.
                    s333 = (int)cmd.Parameters["@m"].Value;

                    cmd.Dispose();
                }
                catch (SqlException error)
                {
                    MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(error.Message), "11");
                }
                catch (Exception error2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,cupr()", extention.setlenformsg(error2.Message), "");
                }

                string dg_docpath = "";
                // Templates are looked up under the stiReports folder of the path that
                // rpti.Getpath returns.
                dg_docpath = rpti.Getpath();
                string namefile, pathfile;
                System.Data.DataTable mydt = new System.Data.DataTable();

                // Codes 103 to 110 each have their own template, TotReports1 to TotReports8. 109
                // and 110 reuse the tot1 and tot2 data with templates 7 and 8. 103 and 104 pass 0
                // as the number shown on the report; the others pass h. Any other code prints
                // nothing.
                switch (s333)
                {
                    case 103:
                        mydt = rp.tot1(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports1.mrt";
                        namefile = "ثبت نقدي دريافتني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, 0);
                        break;
                    case 104:
                        mydt = rp.tot2(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports2.mrt";
                        namefile = "ثبت نقدي پرداختني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, 0);
                        break;
                    case 105:
                        mydt = rp.tot3(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports3.mrt";
                        namefile = "ثبت چك دريافتني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                    case 106:

                        mydt = rp.tot4(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports4.mrt";
                        namefile = "ثبت چك پرداختني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                    case 107:

                        mydt = rp.tot5(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports5.mrt";
                        namefile = "ثبت حواله دريافتني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                    case 108:

                        mydt = rp.tot6(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports6.mrt";
                        namefile = "ثبت حواله پرداختني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                    case 109:

                        mydt = rp.tot1(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports7.mrt";
                        namefile = "ثبت غير نقدي دريافتني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                    case 110:

                        mydt = rp.tot2(h);
                        pathfile = dg_docpath + "\\stiReports\\TotReports8.mrt";
                        namefile = "ثبت غير نقدي پرداختني";
                        print_Stimul_totreport(mydt, 1, pathfile, namefile, h);
                        break;
                }

                // Moves dg_sanadview one row down between ids, but not after the last one. Moving
                // the row changes the selection, and that handler reloads the detail grids.
                if (U != s222)
                    if (dg_sanadview.RowCount > 0) dg_sanadview.MoveNext();
            }
            // Clears and hides both range boxes, so a range pick that led here always ends empty.
            ntb_az.Text = "";
            ntb_ta.Text = "";
            ntb_az.Visible = false;
            ntb_ta.Visible = false;
        }
        /// <summary>
        /// Chooses the reprint path from the current row's stut. 101 opens the print form with the
        /// id and numfact. 102 calls main.print_mainfactor with the numfact. Any other value runs
        /// cupr for the current row. The method reads GetRow at once, so it expects a current row.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            int stut_ = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut_ == 101)
            {
                string ids = dg_sanadview.GetValue("numfact").ToString();
                CYVELIN.print f = new print();
                f.tb_idcast.Text = tb_idcast_viewall.Text;
                f.tb_idtot.Text = ids;
                myclass.s.showf_showdialog(f);
                f.Dispose();
            }
            if (Convert.ToInt32(stut_) == 102)
            {
                main.print_mainfactor(1, dg_sanadview.GetValue("numfact").ToString(), shiftstate, 1, 1, 2, 18, 1);
            }
            if (Convert.ToInt32(stut_) != 101 && Convert.ToInt32(stut_) != 102)
            {
                cupr();
            }
        }
        /// <summary>
        /// Prints the range ntb_az to ntb_ta for this id. The status value 1, 2 or 3 that
        /// viewall_printkoli set picks the template family, and 0 or -1 returns at once. Range
        /// texts go through decimal before int, so "12" and "12.0" both give 12. Any exception,
        /// including empty range text, is shown and logged.
        /// </summary>
        private void print_totcast()
        {
            try
            {
                int result = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut_viewall.Text, "0"));
                if (result == -1 || result == 0) return;
                else if (result == 1 || result == 2 || result == 3)
                {
                    string dg_docpath = "";
                    dg_docpath = rpti.Getpath();
                    RptClass rp = new RptClass();
                    DataTable dtp = rp.Get_title();
                    DataSet ds1 = rp.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));
                    string Title123_Name = ":چاپ حساب هاي كلي آقاي/خانم";
                    string title1 = "";
                    string title2 = "";
                    decimal SumDearef = 0;
                    decimal Sumkharid = 0;
                    if (dtp.Rows.Count > 0)
                    {
                        title1 = dtp.Rows[0]["title1"].ToString();
                        title2 = dtp.Rows[0]["title2"].ToString();
                    }
                    // The sums fall back to 0 through Nz when the cell text is empty. ds1 must
                    // hold at least two tables, read for sumf and sumkharid.
                    if (ds1.Tables[0].Rows.Count > 0) SumDearef = Convert.ToDecimal(mainclass.Nz(ds1.Tables[0].Rows[0]["sumf"].ToString(),"0"));
                    if (ds1.Tables[1].Rows.Count > 0) Sumkharid = Convert.ToDecimal(mainclass.Nz(ds1.Tables[1].Rows[0]["sumkharid"].ToString(),"0"));
                    // Header values are stored on rp before printtotcast and fill_report_totcast
                    // build the report data, so this call has to come first.
                    rp.printtot_parameter(Title123_Name, tb_nam_viewall.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(),title1, title2, SumDearef, Sumkharid);
                    rp.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text), result);
                    DataSet reportDS = rp.fill_report_totcast();
                    // Status 1, 2 and 3 pick the plain, _bed and _bas templates.
                    // globalvarable.ptype_gardesh_hesab 1 or 3 picks the _portrait variant and 2
                    // picks the other one. Any other ptype value prints nothing.
                    if (result == 1)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport_portrait.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport.mrt");
                    }
                    else if (result == 2)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport_portrait_bed.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport_bed.mrt");
                    }
                    else if (result == 3)
                    {
                        rpti.userset();
                        if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport_portrait_bas.mrt");
                        else if (globalvarable.ptype_gardesh_hesab == 2)
                            print_Stimul_printtotcastreport(reportDS, dg_docpath + "\\stiReports\\printtotcastreport_bas.mrt");
                    }
                    ds1.Dispose();
                }
            }
            catch (Exception error2)
            {
                MessageBox.Show(extention.setlenformsg(error2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", extention.setlenformsg(error2.Message), "");
            }

        }
        /// <summary>
        /// Loads the template at reportName into a new StiReport, registers pds, and applies the
        /// printer options. With shiftstate set, it clears shiftstate and opens frm_PrintDialog on
        /// the report. Otherwise it prints without a dialog, but only when printer_Option.IPC() is
        /// above 0. Errors are shown and logged.
        /// </summary>
        private void print_Stimul_printtotcastreport(System.Data.DataSet pds, string reportName)
        {
            try
            {

                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.Load(reportName);
                report1.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(report1);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog myptr = new frm_PrintDialog(report1);
                    myclass.s.showf(myptr);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();
                    }
                }
            }
            catch (Exception error2)
            {
                MessageBox.Show(extention.setlenformsg(error2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(error2.Message), "");
            }

        }
        /// <summary>
        /// Prints the row list for the range ntb_az to ntb_ta of this id with the
        /// printtotviewreport template. Unlike print_totcast, it has no status check, and its data
        /// calls run outside the try block. The title lines fall back through Nz to a fixed text
        /// when title1 or title2 is empty.
        /// </summary>
        private void print()
        {
            string numfactor = "";
            if (dg_sanadview.RowCount > 0) numfactor = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            RptClass rp = new RptClass();
            DataTable dtp = rp.Get_title();
            DataSet ds1 = rp.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));
            string nam = "";
            string en = "";
            string t1 = "";
            string t2 = "";
            string t3 = "";
            string ut = "";
            decimal s1 = 0;
            decimal s2 = 0;
            nam = tb_nam_viewall.Text;
            en = mainclass.ShamsiDateNow();
            t1 = globalvarable.cyvelin_txt;
            string x = "20";
            if (dtp.Rows.Count > 0)
            {
                t2 = mainclass.Nz(dtp.Rows[0]["title1"].ToString(), "نرم افزار حسابداری صبا");
                t3 = mainclass.Nz(dtp.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }
            // Unlike print_totcast, these sums use no Nz fallback, so a DBNull cell makes
            // Convert.ToDecimal throw.
            if (ds1.Tables[0].Rows.Count > 0) s1 = Convert.ToDecimal(ds1.Tables[0].Rows[0]["sumf"]);
            if (ds1.Tables[1].Rows.Count > 0) s2 = Convert.ToDecimal(ds1.Tables[1].Rows[0]["sumkharid"]);
            System.Data.DataSet dt = new System.Data.DataSet();
            rp.printtot_parameter(ut, nam.ToString(), t1.ToString(), en, t2, t3, s1, s2);
            dt = rp.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));
            try
            {
                string dg_docpath = "";
                dg_docpath = rpti.Getpath();
                string reportName = dg_docpath + "\\stiReports\\printtotviewreport.mrt";
                Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                report1.Load(reportName);
                report1.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report1);
                // Same print-or-dialog choice as print_Stimul_printtotcastreport, but with
                // Set_Stimuls_printer_Option1.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog myptr = new frm_PrintDialog(report1);
                    myclass.s.showf(myptr);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report1.PrinterSettings.ShowDialog = false;
                        report1.Print();
                    }
                }
            }
            catch (Exception error2)
            {
                MessageBox.Show(extention.setlenformsg(error2.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print()", extention.setlenformsg(error2.Message), "");
            }
            ds1.Dispose();
           dtp.Dispose(); 
        }
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "view_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview.GetValue(1)));
                cmd.Parameters.AddWithValue("@idchk", Convert.ToInt32(dg_sanadview.GetRow().Cells["idchk"].Value));
                cmd.Parameters.AddWithValue("@idcast", tb_idcast_viewall.Text);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                dap.Fill(ds);
                dg_kalaveiw.DataSource = ds.Tables[0];
                dg_bankview.DataSource = ds.Tables[1];
                dg_kasr_ezafe_view.DataSource = ds.Tables[5];

                // This local stut hides the field of the same name, so the field used by the drag
                // handlers is not touched here.
                int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                // The three amounts are filled only for stut 101 or 102. An empty table shows "0"
                // for that amount, and every other stut sets all three to 0.
                if (stut == 101 || stut == 102)
                {
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        ntb_pardakhtteychk.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["chkmab"].ToString(),"0"));
                    }
                    else
                    {
                        ntb_pardakhtteychk.Text = "0";
                    }
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        ntb_pardakht_kart.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["kartmab"].ToString(),"0"));
                    }
                    else
                    {
                        ntb_pardakht_kart.Text = "0";
                    }
                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        ntb_pardakhtnaghdi2.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[4].Rows[0]["nmab"].ToString(),"0"));
                    }
                    else
                    {
                        ntb_pardakhtnaghdi2.Text = "0";
                    }
                }
                else
                {
                    ntb_pardakhtteychk.Value = 0;
                    ntb_pardakhtnaghdi2.Text = "0";
                    ntb_pardakht_kart.Text = "0";
                }
                conn.Close();
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // A SqlException is shown and logged with the code "3". Any other exception is
                // only logged, and the detail grids keep the previous row's data.
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(error.Message), "3");
            }
            catch (Exception error2)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", extention.setlenformsg(error2.Message), "");
            }

        }
        /// <summary>
        /// The grid and text box Enter and Leave pairs below only pass their control to the
        /// matching myclass.s helpers, one helper for entering and one for leaving.
        /// </summary>
        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_sanadview);
        }
        private void dg_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_sanadview);
        }
        private void dg_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_kalaveiw);
        }
        private void dg_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_kalaveiw);
        }
        private void dg_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_bankview);
        }
        private void dg_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_bankview);
        }
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam_viewall);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void bt_printkoli_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printkoli);
        }
        private void bt_printkoli_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printkoli);
        }
        private void bt_printmojadad_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printmojadad);
        }
        private void bt_printmojadad_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printmojadad);
        }
        private void bt_pardakhtaghsati_Enter(object sender, EventArgs e)
        {
        }
        private void bt_pardakhtaghsati_Leave(object sender, EventArgs e)
        {

        }
        private void bt_listentkhabi_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_listentkhabi);
        }
        private void bt_listentkhabi_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_listentkhabi);
        }
        private void bt_printlistkala_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printlistkala);
        }
        private void bt_printlistkala_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printlistkala);
        }

        /// <summary>
        /// Runs before view_Shown. When globalvarable.grid_setting is set, it restores the saved
        /// settings of dg_bankview, dg_kalaveiw and dg_sanadview. When mainclass.cup(363) returns
        /// false, it hides the pric and prickol columns. Then it restores the grid heights that
        /// uiButton1_Click stored for the current user.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_bankview.LoadComponentSettings();
                dg_kalaveiw.LoadComponentSettings();
                dg_sanadview.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
            if (!mainclass.cup(363))
            {
                dg_kalaveiw.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw.RootTable.Columns["prickol"].Visible = false;
            }

            string sqll = "select hsanad,hke,hkala,hbank from dbo.localusersetting  where iduser=" + rpti.curuserid().ToString();
            decimal hs;
            decimal hks;
            decimal hki;
            decimal hkb;
            decimal ll;
            System.Data.DataSet dstt = mainclass.selsql(sqll);
            if (dstt.Tables[0].Rows.Count > 0)
            {
                hs = Convert.ToInt32(dstt.Tables[0].Rows[0]["hsanad"]);
                hks = Convert.ToInt32(dstt.Tables[0].Rows[0]["hke"]);
                hki = Convert.ToInt32(dstt.Tables[0].Rows[0]["hkala"]);
                hkb = Convert.ToInt32(dstt.Tables[0].Rows[0]["hbank"]);
                // Saved heights that sum to 0 mean nothing has been stored, so the designer
                // heights stay and the method returns here.
                if (hs + hks + hki + hkb ==0) return;
                // If the saved total is more than 10 pixels away from panel3.Top, all four heights
                // are scaled by the same factor. For example, a saved 200+10+150+100 = 460 with
                // panel3.Top at 920 gives ll = 2, and the heights become 400, 20, 300 and 200.
                // With panel3.Top at 459 the difference is 1, so the values are used as stored.
                if (Math.Abs(hs + hks + hki + hkb - panel3.Top) > 10)
                {
                    ll = panel3.Top / (hs + hks + hki + hkb);
                    hs = hs * ll;
                    hks = hks * ll;
                    hki = hki * ll;
                    hkb = hkb * ll;
                }

                // A height that truncates to 0 keeps the designer value rather than hiding the
                // grid.
                if ((int)hs != 0) dg_sanadview.Height = (int)hs;
                if ((int)hks != 0) dg_kasr_ezafe_view.Height = (int)hks;
                if ((int)hki != 0) dg_kalaveiw.Height = (int)hki;
                if ((int)hkb != 0) dg_bankview.Height = (int)hkb;
            }
            dstt.Dispose();
        }
        /// <summary>
        /// Calls myclass.s.frm_close when focus leaves the form. view_FormClosed makes the same
        /// call when the form closes.
        /// </summary>
        private void view_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// Arms the range pick with Tag "3" and switches both labels to row wording, so that
        /// dg_sanad_KeyDown later runs print. Unlike bt_printkoli_Click, no dialog or status value
        /// is involved.
        /// </summary>
        private void bt_printlistkala_Click(object sender, EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            lbl_az.Text = "از ردیف :";
            lbl_ta.Text = "تا ردیف :";
            this.Tag = "3";
            dg_sanadview.Focus();
        }
        private void dg_sanad_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }
        private void dg_sanad_DoubleClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A right click opens frmgridxsetting for this grid without blocking. The other three
        /// grids have the same handler for themselves.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_sanadview);
                f.Show();
            }
        }
        private void dg_kala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_kalaveiw);
                f.Show();
            }
        }
        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_bankview );
                f.Show();
            }
        }
        private void view_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void ntb_pardakhtnaghd_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Both range boxes call myclass.s.tb_num on their own box before the shared enter helper.
        /// </summary>
        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(ntb_az);
            myclass.s.enter(sender);
        }
        private void ntb_checkvagozari_Enter(object sender, EventArgs e)
        {

        }
        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_num(ntb_ta);
            myclass.s.enter(sender);
        }
        private void ntb_pardakhtteychk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void ntb_pardakhtnaghdi2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// Returns on an empty grid. stut 101 and 102 call main.print_mainfactor with mode 2 and
        /// codes 23 or 24, then main.print_factor. Any other stut prints nothing.
        /// </summary>
        private void btn_bedunkoli_Click(object sender, EventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            int stut_ = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut_ == 101)
            {
                string num = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, num, shiftstate, 1, 1, 1, 23, 1);
                main.print_factor();
            }
            if (stut_ == 102)
            {
                string num = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, num, shiftstate, 1, 1, 2, 24, 1);
                main.print_factor();
            }
        }
        /// <summary>
        /// Each print button's KeyDown arms shiftstate on Shift as well, so Shift pressed while a
        /// button has focus also affects the next print.
        /// </summary>
        private void btn_bedunkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }
        /// <summary>
        /// Saves the yad text when column index 10 is edited. Moving yad in the grid layout changes
        /// that index. The trimmed text plus one trailing space is written to the row with the
        /// grid's id.
        /// </summary>
        private void dg_sanadview_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            long id = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
            string s1 = "";
            if (dg_sanadview.CurrentColumn.Index == 10)
            {
                s1 = dg_sanadview.CurrentRow.Cells["yad"].Text.ToString().Trim();
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "update dbo.fn_naghd() set yad=@yad where id=@id";
                    cmd.Parameters.AddWithValue("@yad", s1 + " ");
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception error2)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_sanadview_CellEdited()", extention.setlenformsg(error2.Message), "");
                }
                finally { conn.Close(); }
                // Reloads dg_sanadview after the update, even if the update failed, so the grid
                // shows what is in the database.
                sanad_select(Convert.ToInt32(tb_idcast_viewall.Text));

            }
        }
        private void ntb_az_Click(object sender, EventArgs e)
        {

        }
        private void ntb_ta_Click(object sender, EventArgs e)
        {

        }
        private void ntb_checkvagozari_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting before it closes.
        /// </summary>
        private void view_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }
        /// <summary>
        /// Pause clears the sort order, as on dg_sanadview. dg_bankview and dg_kasr_ezafe_view have
        /// the same handler.
        /// </summary>
        private void dg_kalaveiw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kalaveiw);
        }
        private void dg_bankview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_bankview);
        }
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
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);
        }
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
        /// Returns on an empty grid. stut 101 passes 1 to main.print_havale_view and stut 102
        /// passes 2. Any other stut prints nothing.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if (!(dg_sanadview.RowCount > 0)) return;
            string num = dg_sanadview.GetRow().Cells["numfact"].Value.ToString(); 
            int stut_ = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut_ == 101)
            {
                main.print_havale_view(num, shiftstate, 1);
            }
            else if (stut_ == 102)
            {

                main.print_havale_view(num, shiftstate, 2);
            }
        }
        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }
        /// <summary>
        /// Opens the chk form only when mainclass.cup(16) returns true; otherwise an error box is
        /// shown.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(16))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form f = new chk();
                myclass.s.showf_showdialog(f);
                f.Dispose();
            }
        }



        /// <summary>
        /// Stores the current heights of the four grids in localusersetting for the current user,
        /// in the hsanad, hke, hkala and hbank columns that view_Load reads. The numbers are joined
        /// into the SQL text.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int hs = (int)dg_sanadview.Height;
            int hks = (int)dg_kasr_ezafe_view.Height;
            int hki = (int)dg_kalaveiw.Height;
            int hkb = (int)dg_bankview.Height;
            mainclass.runsql("update dbo.localusersetting set hsanad=" + hs + ",hke=" + hks +
                ",hkala=" + hki +",hbank="+ hkb +
                "  where iduser=" + rpti.curuserid().ToString());
        }

        /// <summary>
        /// Starts a drag only while Control is held. It records the press position, and stut = 1
        /// marks the mouse button as down.
        /// </summary>
        private void dg_sanadview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x1 = e.X; y1 = e.Y;
                stut = 1;
            }
        }
        private void dg_sanadview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {

                // Entering the bottom 25-pixel band sets cm = 2, shows the resize cursor, and
                // hides the record navigator and scrollbars so the band can be grabbed.
                if (cm == 0 && dg_sanadview.Height - e.Y < 25)
                {
                    cm = 2;
                    dg_sanadview.Cursor = Cursors.SizeNS;
                    dg_sanadview.RecordNavigator = false;
                    dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                // More than 40 pixels below the top and more than 25 above the bottom turns resize
                // mode off again. Between 25 from the bottom and the band edge the mode stays as
                // it is.
                if (e.Y > 40 && dg_sanadview.Height - e.Y > 25)
                {
                    cm = 0;
                    dg_sanadview.Cursor = Cursors.Default;
                    dg_sanadview.RecordNavigator = true;
                    dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                }
                // Each move step changes the height by the Y movement. With y1 = 180 and y = 190,
                // Height -= -10 makes the grid 10 pixels taller, and y1 becomes 190. Shrinking
                // stops once the height is under 30. Growing stops once the four heights add up to
                // at least panel3.Top.
                if (stut == 1 && cm == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y1 && dg_sanadview.Height < 30) return;
                    if (e.Y > y1 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top) return;
                    dg_sanadview.Height -= (y1 - y);
                    y1 = y;

                }
            }
        }
        /// <summary>
        /// Ends any drag and always restores the navigator, the vertical scrollbar and the default
        /// cursor, even if no drag was in progress.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X; y1 = e.Y;
            cm = 0;
            dg_sanadview.RecordNavigator = true;
            dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_sanadview.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Key value 17 is the Control key. Releasing it ends the permission to resize by dragging.
        /// </summary>
        private void view_all_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 17) ctrl = 0;
        }

        /// <summary>
        /// Same Ctrl-gated drag start as dg_sanadview, using x2, y2 and stut2 for
        /// dg_kasr_ezafe_view.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x2 = e.X; y2 = e.Y;
                stut2 = 1;
            }
        }
        /// <summary>
        /// Same band and step logic as dg_sanadview_MouseMove, using cm2 and y2. The growth limit
        /// is the same four-grid total against panel3.Top.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {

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
                    dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                }
                if (stut2 == 1 && cm2 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y2 && dg_kasr_ezafe_view.Height < 30) return;
                    if (e.Y > y2 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top) return;
                    dg_kasr_ezafe_view.Height -= (y2 - y);
                    y2 = y;

                }
            }
        }
        /// <summary>
        /// Ends the dg_kasr_ezafe_view drag and restores its navigator, scrollbar and cursor.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseUp(object sender, MouseEventArgs e)
        {
            stut2 = 0;
            x2 = e.X; y2 = e.Y;
            cm2 = 0;
            dg_kasr_ezafe_view.RecordNavigator = true;
            dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kasr_ezafe_view.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same Ctrl-gated drag start, using x3, y3 and stut3 for dg_kalaveiw.
        /// </summary>
        private void dg_kalaveiw_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x3 = e.X; y3 = e.Y;
                stut3 = 1;
            }
        }
        /// <summary>
        /// Same band and step logic for dg_kalaveiw, using cm3 and y3.
        /// </summary>
        private void dg_kalaveiw_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {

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
                    dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                }
                if (stut3 == 1 && cm3 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y3 && dg_kalaveiw.Height < 30) return;
                    if (e.Y > y3 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top) return;
                    dg_kalaveiw.Height -= (y3 - y);
                    y3 = y;

                }
            }
        }
        /// <summary>
        /// Ends the dg_kalaveiw drag and restores its navigator, scrollbar and cursor.
        /// </summary>
        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {
            stut3 = 0;
            x3 = e.X; y3 = e.Y;
            cm3 = 0;
            dg_kalaveiw.RecordNavigator = true;
            dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_kalaveiw.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Same Ctrl-gated drag start, using x4, y4 and stut4 for dg_bankview.
        /// </summary>
        private void dg_bankview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x4 = e.X; y4 = e.Y;
                stut4 = 1;
            }
        }
        /// <summary>
        /// Same band and step logic for dg_bankview, using cm4 and y4.
        /// </summary>
        private void dg_bankview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {

                if (cm4 == 0 && dg_bankview.Height - e.Y < 25)
                {
                    cm4 = 2;
                    dg_bankview.Cursor = Cursors.SizeNS;
                    dg_bankview.RecordNavigator = false;
                    dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && dg_bankview.Height - e.Y > 25)
                {
                    cm4 = 0;
                    dg_bankview.Cursor = Cursors.Default;
                    dg_bankview.RecordNavigator = true;
                    dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
                }
                if (stut4 == 1 && cm4 == 2)
                {
                    int x = e.X;
                    int y = e.Y;
                    if (e.Y < y4 && dg_bankview.Height < 30) return;
                    if (e.Y > y4 && (dg_sanadview.Height + dg_kasr_ezafe_view.Height + dg_kalaveiw.Height + dg_bankview.Height) >= panel3.Top) return;
                    dg_bankview.Height -= (y4 - y);
                    y4 = y;

                }
            }
        }
        /// <summary>
        /// Ends the dg_bankview drag and restores its navigator, scrollbar and cursor.
        /// </summary>
        private void dg_bankview_MouseUp(object sender, MouseEventArgs e)
        {
            stut4 = 0;
            x4 = e.X; y4 = e.Y;
            cm4 = 0;
            dg_bankview.RecordNavigator = true;
            dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            dg_bankview.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hands dg_sanadview to myclass.s.sendToExcell. Only this grid is passed, not the detail
        /// grids.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadview);
        }

        /// <summary>
        /// Prints one cupr report through the shared objstimal.streport, which is reset first so
        /// that an earlier template does not carry over. The table is registered under the name
        /// "Table" before Compile. title, address, totname and numbsanad are assigned afterwards,
        /// on the compiled report. Copies is set only on the direct-print path; the Shift path
        /// opens frm_PrintDialog instead.
        /// </summary>
        private void print_Stimul_totreport(DataTable ds_totp, int ncopy, string reportName, string totName, long number)
        {
            RptClass rp = new RptClass();
            DataTable dtp = rp.Get_title();
            string dtp1 = "";
            string dtp2 = "";

            if (dtp.Rows.Count > 0)
            {
                dtp1 = dtp.Rows[0]["title1"].ToString();
                dtp2 = dtp.Rows[0]["title2"].ToString();
            }
            objstimal.reset_stimalReport();
            objstimal.streport.Load(reportName);
            objstimal.streport.RegData("Table", ds_totp);
            printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);
            objstimal.streport.Compile();
            objstimal.streport["title"] = CYVELIN.mainclass.Nz(dtp1, "");
            objstimal.streport["address"] = CYVELIN.mainclass.Nz(dtp2, "");
            objstimal.streport["totname"] = totName;

            objstimal.streport["numbsanad"] = CYVELIN.mainclass.Nz(number.ToString(), "");
            if (shiftstate == 1)
            {
                shiftstate = 0;
                frm_PrintDialog myptr = new frm_PrintDialog(objstimal.streport);
                myclass.s.showf(myptr);
            }
            else
            {
                if (printer_Option.IPC() > 0)
                {
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;
                    objstimal.streport.Print();
                }
            }
        }
        /// <summary>
        /// These Enter and Leave handlers only pass the sender to the shared enter and leave
        /// helpers.
        /// </summary>
        private void tb_idcast_viewall_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void ntb_pardakht_kart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_idcast_viewall_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_pardakhtteychk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_pardakhtnaghdi2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void ntb_pardakht_kart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void view_all_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
