/*
 * Shows rows from the stored procedure frmlevelsview_sp, filtered by a level-five entry, a
 * level-six entry and a visitor, each picked from its own list box, and prints a summary report
 * over a range of those rows. Picking or clearing an entry in any list goes to set_state, which
 * turns the set of chosen lists into a mode code for filldgsanad. Selecting a row in the main grid
 * loads two detail tables into the other two grids. Typing into a list builds a search pattern in
 * the sstr_ fields and reloads that list. The flag_ fields keep list binding during Load from
 * querying, and shiftState decides whether the next print shows a dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class frmlevelsview : Form
    { 
        /// <summary>
        /// Ids last read from the three lists by set_state and passed to filldgsanad. A list with
        /// no selection has a null SelectedValue, and Convert turns null into 0.
        /// </summary>
        private int id5 = 0;
        private int id6 = 0;
        private long idvisitor = 0;
        /// <summary>
        /// While these are false, the SelectedValueChanged handlers ignore changes. Load clears
        /// them while it binds the lists, so binding does not start main-grid queries.
        /// </summary>
        bool flag_l5 = false;
        bool flag_l6 = false;
        bool flag_vis = false;


        /// <summary>
        /// Characters typed into each list since its last reset, with % added at both ends to form
        /// its search text. Left or Right in that list empties the field again.
        /// </summary>
        string sstr_l5 = "";
        string sstr_l6 = "";
        string sstr_vis = "";
        /// <summary>
        /// Set to 1 by Shift on the form or on either print button. print_Stimul_printtotcastreport
        /// reads it, resets it to 0 and shows the print dialog, so the dialog appears for one print
        /// only.
        /// </summary>
        int shiftState = 0;

        public frmlevelsview()
        {
            InitializeComponent();
        }

        #region sub

        /// <summary>
        /// Builds and prints the summary report for the row range held in ntb_az and ntb_ta. It
        /// reads the title rows and two sums for that range, and hands them with the joined list
        /// texts to RptClass.printtot_parameter. It then calls printtotcast2 for the same range,
        /// takes the report data from fill_report_totcast and renders the report file. Any failure
        /// along the way, such as empty range text, is shown and logged by the catch below.
        /// </summary>
        private void print_totcast()
        {
            try
            {
                string subpath = "";
                // Base folder for the report definition file opened at the end.
                subpath = rpti.Getpath();
                RptClass rpttcs = new RptClass();

                DataTable dt_title = rpttcs.Get_title();
                // Each bound goes through Convert.ToDecimal and then ToInt32, so text with a
                // fraction is accepted and rounded to the nearest whole number, ties going to the
                // even one: 12.5 becomes 12 and 13.5 becomes 14. The same conversion is repeated
                // for printtotcast2 so both calls use the same range.
                DataSet dtrem_report_totcast = rpttcs.printtotcast2_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)));

                string pdate = "";
                string pname = "";
                string s7 = "";
                // Label text made of the three list texts joined by hyphens, for example
                // "V1-L5a-L6b" for visitor V1, level five L5a and level six L6b.
                string sver = mcb_visitor.Text + "-"+cmb_l5.Text+ "-" + cmb_l6.Text;


                decimal fsumfct = 0;
                decimal fsumkhridkl = 0;

                // With no title row, both titles stay empty and are passed on that way.
                if (dt_title.Rows.Count > 0)
                {
                    pname = dt_title.Rows[0]["title1"].ToString();
                    s7 = dt_title.Rows[0]["title2"].ToString();
                }
                // The first row of table 0 supplies sumf and the first row of table 1 supplies
                // sumkharid. An empty table leaves its sum at 0. A DBNull value makes
                // Convert.ToDecimal throw InvalidCastException, which the catch handles.
                if (dtrem_report_totcast.Tables[0].Rows.Count > 0)
                    fsumfct = Convert.ToDecimal(dtrem_report_totcast.Tables[0].Rows[0]["sumf"]);
                if (dtrem_report_totcast.Tables[1].Rows.Count > 0)
                    fsumkhridkl = Convert.ToDecimal(dtrem_report_totcast.Tables[1].Rows[0]["sumkharid"]);


                rpttcs.printtot_parameter(pdate, sver, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), pname, s7, fsumfct, fsumkhridkl);

                rpttcs.printtotcast2(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), 0);

                DataSet ds = rpttcs.fill_report_totcast();
                rpti.userset();
                print_Stimul_printtotcastreport(ds, subpath + @"\stiReports\printtotcastreport_level.mrt");

                dtrem_report_totcast.Dispose();

            }
            catch (Exception ex)
            {
                // Shows the shortened message, then logs it under this form's name with the tag
                // that identifies this method.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message));
            }

        }

        #region print

        /// <summary>
        /// Loads the report definition from reportName, registers pds as its data and applies the
        /// shared printer options. The two checks that follow are independent of each other. A
        /// pending Shift shows the print dialog form, and a positive printer_Option.IPC() also
        /// prints straight away with the settings dialog off, so one call can do both.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(reportName);
                report.RegData(pds);

                printer_Option.Set_Stimuls_printer_Option(report);


                if (shiftState == 1)
                {
                    // Cleared before the dialog opens, so later prints without Shift skip the
                    // dialog.
                    shiftState = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    myclass.s.showf(frm);
                }


                if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(ex.Message));
            }
        }
        #endregion

        #endregion

        #region fil_series

        /// <summary>
        /// Runs frmlevelsview_sp in the mode given by st, with the three ids, and binds the first
        /// result table to the main grid with the cursor on its last row. set_state passes st as 0
        /// when no list has a selection. SqlExceptions are shown and logged with st. Other
        /// exceptions are only logged. The connection is closed in every case.
        /// </summary>
        private void filldgsanad(int st, int idl5, int idl6, long idvisitor)//st=2:visitor,3:idl5,4:idl6,5:idl5-visitor,6:idl6-visitor,7:idl5-idl6,8:idl5-idl6-visitor
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            DataSet dt = new DataSet();
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "frmlevelsview_sp";
                // SqlCommand counts this timeout in seconds, so 15000 allows about four hours and
                // ten minutes.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idl5", idl5);
                cmd.Parameters.AddWithValue("@idl6", idl6);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);

                SqlDataAdapter sad = new SqlDataAdapter(cmd);
                sad.Fill(dt);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldgsanad()", extention.setlenformsg(ex.Message));
            }
            finally
            {
                cnn.Close();
            }
            // A failed fill leaves the DataSet with no tables, so the grid keeps the rows it
            // showed before.
            if (dt.Tables.Count > 0)
            {
                dg_sanadlview_s1.DataSource = dt.Tables[0];
                if (dg_sanadlview_s1.RowCount > 0) dg_sanadlview_s1.MoveLast();
            }
            dt.Dispose();

        }

        /// <summary>
        /// Reloads the visitor list from run_sp.levelsview_visitor in mode 1, using the search text
        /// after mainclass.uch. An empty or blank search box is first set to "%%". The first
        /// returned table is bound with id as the value and nam as the display text.
        /// </summary>
        private void visitor_select()
        {
            if (string.IsNullOrEmpty(tb_search_vis.Text.Trim()))
            {
                tb_search_vis.Text = "%%";
            }

            DataSet dt = new DataSet();
            dt.Clear();
            dt = run_sp.levelsview_visitor(1, mainclass.uch(tb_search_vis.Text));
            mcb_visitor.DataSource = dt.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            dt.Dispose();
        }

        public void fill_l5()
        {
            if (string.IsNullOrEmpty(tb_search_l5.Text.Trim()))
            {
                tb_search_l5.Text = "%%";
            }

            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "frmlevelsview_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@sstr", tb_search_l5.Text);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dt = new DataSet();
                dt.Clear();
                da.Fill(dt);
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l5.DataSource = dt.Tables[0];
                dt.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(@"در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_l5()", extention.setlenformsg(ex.Message));
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Same as fill_l5 for the level-six list, using mode 11 and tb_search_l6.
        /// </summary>
        public void fill_l6()
        {
            if (string.IsNullOrEmpty(tb_search_l6.Text.Trim()))
            {
                tb_search_l6.Text = "%%";
            }


            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "frmlevelsview_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@sstr", tb_search_l6.Text);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dt = new DataSet();
                dt.Clear();
                da.Fill(dt);
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                cmb_l6.DataSource = dt.Tables[0];
                dt.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(@"در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_l6()", extention.setlenformsg(ex.Message));
            }
            finally
            {
                cnn.Close();
            }
        }


        #endregion

        /// <summary>
        /// Requires mainclass.cup(191); without it the form shows a message and closes. Otherwise
        /// it loads saved grid layouts when globalvarable.grid_setting is on, and starts every
        /// search as "%%". It fills the three lists with the flags off and then turns the flags on.
        /// </summary>
        private void frmlevelsview_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(191))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                rpti.userset();
                {
                    if (globalvarable.grid_setting)
                    {
                        dg_banklview_s1.LoadComponentSettings();
                        dg_kalalveiw_s1.LoadComponentSettings();
                        dg_sanadlview_s1.LoadComponentSettings();
                    }

                }

                flag_l5 = false;
                flag_l6 = false;
                flag_vis = false;
                tb_search_l5.Text = tb_search_l6.Text = tb_search_vis.Text = "%%";
                fill_l5();
                fill_l6();
                visitor_select();
                flag_l5 = true;
                flag_l6 = true;
                flag_vis = true;

                // This runs after the flags are back on, so any SelectedValueChanged raised by
                // clearing reaches set_state. With all three lists cleared, set_state picks mode
                // 0.
                cmb_l6.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                mcb_visitor.SelectedIndex = -1;

                // Idle colours for the lists. The Enter handlers switch to WhiteSmoke on Black,
                // and the Leave handlers restore these.
                cmb_l5.BackColor = cmb_l6.BackColor = mcb_visitor.BackColor = Color.LightCyan;
                cmb_l5.ForeColor = cmb_l6.ForeColor = mcb_visitor.ForeColor = Color.MidnightBlue;
                myclass.s.frm_load(this);

            }

        }

        /// <summary>
        /// If the list shows text but has no selected index, it warns and puts focus back without
        /// querying. Otherwise it reruns the main query. The level-six and visitor handlers below
        /// follow the same pattern.
        /// </summary>
        private void cmb_l5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {

                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                    return;
                }
            }
            set_state();
        }

        private void cmb_l6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
            {

                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                    return;
                }
            }

            set_state();
        }
        private void mcb_visitor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
            {

                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور  را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }
            set_state();
        }
        /// <summary>
        /// Reads the three selected values and derives the mode from which lists have a selection.
        /// The seven conditions are mutually exclusive, so at most one assigns st. For example,
        /// level five and the visitor selected with level six empty meets only the fifth test and
        /// gives st = 5. With nothing selected, no test matches and st stays 0, which is still sent
        /// to filldgsanad.
        /// </summary>
        private void set_state()
        {
            id5 = Convert.ToInt32(cmb_l5.SelectedValue);
            id6 = Convert.ToInt32(cmb_l6.SelectedValue);
            idvisitor = Convert.ToInt64(mcb_visitor.SelectedValue);

            int st = 0;
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex != -1)
                st = 2;
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex == -1)
                st = 3;
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex == -1)
                st = 4;
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex != -1)
                st = 5;
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex != -1)
                st = 6;
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex == -1)
                st = 7;
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex != -1)
                st = 8;
            filldgsanad(st, id5, id6, idvisitor);
        }

        /// <summary>
        /// Enter in the main grid drives a two-step range pick that bt_printkoli starts. On the
        /// first Enter, the to-box is still hidden, so only the from-box block runs: it copies the
        /// current row's radifid and reveals the to-box and both labels. On the second Enter, the
        /// to-box is visible: it takes the current radifid, and when Tag is "1" it prints, then
        /// clears and hides both boxes and labels. Pause removes the grid's sorting.
        /// </summary>
        private void dg_sanadlview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ntb_ta.Visible == true)
                {
                    if (dg_sanadlview_s1.RowCount > 0)
                        ntb_ta.Text = Convert.ToString(dg_sanadlview_s1.GetValue("radifid"));
                    if ((string)this.Tag == "1")
                    {
                        print_totcast();
                        ntb_az.Text = "";
                        ntb_az.Visible = false;
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        label6.Visible = false;
                        label7.Visible = false;
                        return;
                    }
                }
                if (ntb_az.Visible == true)
                {
                    if (dg_sanadlview_s1.RowCount > 0)
                        ntb_az.Text = dg_sanadlview_s1.GetValue("radifid").ToString();
                    ntb_ta.Visible = true;
                    ntb_ta.Enabled = true;
                    label6.Visible = true;
                    label7.Visible = true;

                }

            }

            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_sanadlview_s1);
        }

        /// <summary>
        /// Starts the range pick by showing the from-box and its label, and sets Tag to "1" so the
        /// second Enter prints. Focus then moves to the main grid so the next Enter reaches
        /// dg_sanadlview_KeyDown.
        /// </summary>
        private void bt_printkoli_Click(object sender, EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            label7.Visible = true;
            this.Tag = "1";
            dg_sanadlview_s1.Focus();
        }

        /// <summary>
        /// When the main grid is empty, both detail grids are bound to an empty DataSet. Otherwise
        /// a numfact value of zero, or an error while reading it, returns early and leaves the
        /// detail grids as they were. A nonzero value runs frmlevelsview_sp in mode 9. Its first
        /// table fills the grid on the second tab and its second table fills the grid on the third
        /// tab. An empty table is replaced by an empty DataSet.
        /// </summary>
        private void dg_sanadlview_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadlview_s1.RowCount == 0)
            {
                DataSet dt = new DataSet();
                dt.Clear();
                dg_kalalveiw_s1.DataSource = dt;
                dg_banklview_s1.DataSource = dt;
                dt.Dispose();
            }
            else
            {
                try
                {
                    // The numfact cell text is passed through mainclass.Nz with "0" and then
                    // converted to decimal. Rows whose value is zero have no details to load.
                    if (Convert.ToDecimal(mainclass.Nz(dg_sanadlview_s1.GetRow().Cells["numfact"].Value.ToString(), "0")) == 0)
                        return;
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_sanadlview_SelectionChanged()", extention.setlenformsg(ex1.Message));
                    return;
                }

                SqlConnection cnn = new SqlConnection(mainclass.ConString());

                try
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "frmlevelsview_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 9);
                    // @numfact comes from the column at index 1 of the current row, not from the
                    // numfact cell read above.
                    cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadlview_s1.GetValue(1)));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet dt1 = new DataSet();
                    da.Fill(dt1);

                    if (dt1.Tables[0].Rows.Count > 0)
                        dg_kalalveiw_s1.DataSource = dt1.Tables[0];
                    else
                    {
                        DataSet dt3 = new DataSet();
                        dt3.Clear();
                        dg_kalalveiw_s1.DataSource = dt3;
                    }
                    if (dt1.Tables[1].Rows.Count > 0)
                        dg_banklview_s1.DataSource = dt1.Tables[1];
                    else
                    {
                        DataSet dt4 = new DataSet();
                        dt4.Clear();
                        dg_banklview_s1.DataSource = dt4;
                    }

                    cnn.Close();



                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "9");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,dg_sanadlview_SelectionChanged()", extention.setlenformsg(ex.Message));
                }


            }

        }

        /// <summary>
        /// Opens viewtot modally through the shared helper and disposes it once the dialog returns.
        /// </summary>
        private void bt_printlistkala_Click(object sender, EventArgs e)
        {
            Form frm = new viewtot();
            myclass.s.showf_showdialog(frm);
            frm.Dispose();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {

                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                    return;
                }
            }
            set_state();
        }
        /// <summary>
        /// Runs the shared leave helper, then restores the idle colours set in Load.
        /// </summary>
        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cmb_l6.BackColor = Color.LightCyan;
            cmb_l6.ForeColor = Color.MidnightBlue;
        }
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            mcb_visitor.BackColor = Color.LightCyan;
            mcb_visitor.ForeColor = Color.MidnightBlue;
        }


        private void dg_sanadlview_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control does.
        /// Shift arms the print dialog for the next print, and Escape closes the form.
        /// </summary>
        private void frmlevelsview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftState = 1;
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmb_l6.Focus();
        }
        /// <summary>
        /// Left or Right drops the typed search and reloads the full level-six list. Return moves
        /// on to the visitor list. Delete clears the selection, and if the value changes,
        /// SelectedValueChanged passes that to set_state.
        /// </summary>
        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Left:
                    sstr_l6 = "";
                    tb_search_l6.Text = "%%";
                    fill_l6();
                    break;
                case Keys.Return:
                    mcb_visitor.Focus();
                    break;
                case Keys.Delete:
                    cmb_l6.SelectedIndex = -1;
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Same keys for the visitor list. Return moves focus to the main grid.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Right:
                case Keys.Left:
                    sstr_vis = "";
                    tb_search_vis.Text = "%%";
                    visitor_select();
                    break;
                case Keys.Return:
                    dg_sanadlview_s1.Focus();
                    break;
                case Keys.Delete:
                    mcb_visitor.SelectedIndex = -1;
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }

        }

        private void dg_kalalveiw_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kalalveiw_s1);
        }

        private void dg_banklview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_banklview_s1);

        }

        /// <summary>
        /// Shift on a print button arms the dialog in the same way as the form-level Shift check.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = 1;
        }

        private void bt_printlistkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = 1;
        }

        /// <summary>
        /// The designer wires this handler to the level-five list's KeyDown. Left or Right resets
        /// that list's search, Return moves to level six and Delete clears the level-five
        /// selection.
        /// </summary>
        private void lstbx_moshtari_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {


                case Keys.Right:
                case Keys.Left:
                    sstr_l5 = "";
                    tb_search_l5.Text = "%%";
                    fill_l5();
                    break;
                case Keys.Return:
                    cmb_l6.Focus();
                    break;
                case Keys.Delete:
                    cmb_l5.SelectedIndex = -1;
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The designer wires this handler to the level-five list's Leave. It restores that list's
        /// idle colours.
        /// </summary>
        private void lstbx_moshtari_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            cmb_l5.BackColor = Color.LightCyan;
            cmb_l5.ForeColor = Color.MidnightBlue;
        }

        /// <summary>
        /// Once Load has turned the flag on, every change of level-five value reruns the main
        /// query. The next two handlers do the same for their lists.
        /// </summary>
        private void cmb_l5_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_l5)
            {
                set_state();
            }
        }


        private void cmb_l6_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_l6)
            {
                set_state();
            }
        }

        private void mcb_visitor_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_vis)
            {
                set_state();
            }
        }

        /// <summary>
        /// Accepts A to Z, a to z, codes 128 to 254, codes 1515 to 1740, and codes 40 to 57 except
        /// 47. Any other key, Backspace (8) included, leaves the search text unchanged. Typing a
        /// then b gives sstr_l5 "ab" and the search text "%ab%", and the list reloads after each
        /// key. If the reloaded list is empty, the value-changed handler is called directly so
        /// set_state still runs.
        /// </summary>
        private void cmb_l5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (((e.KeyChar > 39) && (e.KeyChar < 58)) && e.KeyChar != 47))
            {
                sstr_l5 = sstr_l5 + e.KeyChar;
                tb_search_l5.Text = "%" + sstr_l5 + "%";
                fill_l5();
                if (cmb_l5.Items.Count == 0) cmb_l5_SelectedValueChanged(sender, e);
            }

        }
        /// <summary>
        /// Same filter and search building for the level-six list.
        /// </summary>
        private void cmb_l6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (((e.KeyChar > 39) && (e.KeyChar < 58)) && e.KeyChar != 47))
            {
                sstr_l6 = sstr_l6 + e.KeyChar;
                tb_search_l6.Text = "%" + sstr_l6 + "%";
                fill_l6();
                if (cmb_l6.Items.Count == 0) cmb_l6_SelectedValueChanged(sender, e);
            }

        }
        /// <summary>
        /// Same filter and search building for the visitor list, which reloads through
        /// visitor_select.
        /// </summary>
        private void mcb_visitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (((e.KeyChar > 39) && (e.KeyChar < 58)) && e.KeyChar != 47))
            {
                sstr_vis = sstr_vis + e.KeyChar;
                tb_search_vis.Text = "%" + sstr_vis + "%";
                visitor_select();
                if (mcb_visitor.Items.Count == 0) mcb_visitor_SelectedValueChanged(sender, e);
            }

        }

        /// <summary>
        /// Runs the shared enter helper and switches to the focused colours, which the Leave
        /// handlers undo.
        /// </summary>
        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            cmb_l5.BackColor = Color.WhiteSmoke;
            cmb_l5.ForeColor = Color.Black;
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            cmb_l6.BackColor = Color.WhiteSmoke;
            cmb_l6.ForeColor = Color.Black;
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            mcb_visitor.BackColor = Color.WhiteSmoke;
            mcb_visitor.ForeColor = Color.Black;
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the form's settings are saved before
        /// myclass.s.frm_close runs.
        /// </summary>
        private void frmlevelsview_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Hands the main grid to the shared export helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_sanadlview_s1);
        }

        private void frmlevelsview_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The range boxes and hidden search boxes only forward focus changes to the shared enter
        /// and leave helpers.
        /// </summary>
        private void ntb_az_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }



        private void tb_search_l6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tb_search_vis_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void ntb_az_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }



        private void tb_search_vis_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_l6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Right-click opens the grid settings form, without blocking, for whichever grid raised
        /// the event. The other two grids use the same code.
        /// </summary>
        private void dg_sanadlview_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gx);
                frm.Show();
            }
        }

        private void dg_kalalveiw_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gx);
                frm.Show();
            }
        }

        private void dg_banklview_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX gx = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gx);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
 

        private void frmlevelsview_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        
    }
}
