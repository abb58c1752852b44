/*
 * Shows totals per account group for a date range, read from the SQL table function
 * dbo.fn_summery_kol and bound to a Janus grid, with an optional filter on the group type picked
 * in comboBox1. The visible date boxes hold Shamsi dates, while the hidden textBox1/textBox2 hold
 * the converted Miladi dates that queries actually use. Condi builds the query text into the field
 * k and Func runs it, so Condi must run before the query is sent. From the grid, the user can
 * export to Excel, print in two ways, or open summery_moein for the selected group. Shift presses,
 * caught in PreviewKeyDown handlers, decide whether each print path shows a dialog first or prints
 * directly.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Microsoft.SqlServer.Server;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;



namespace CYVELIN
{
    public class summery_kol : Form
    {
        /// <summary>
        /// Reused by Prn_List_Click to preview the grid print document when Shift was pressed
        /// beforehand.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// title1/title2 are filled from the first row of RptClass.Get_title in Prn_List_Click and
        /// drawn on each page by gridEXPrintDocument1_PrintPage.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Set to 1 only by the three-argument constructor; Load and Shown test it to choose
        /// between the caller's arguments and today's date.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// shiftState drives the grid-list print path and shiftstate drives the report print path;
        /// each is reset to off by the path that uses it.
        /// </summary>
        bool shiftState = false;
        int shiftstate = 0;
        /// <summary>
        /// Default range for Shown; Condi declares locals with the same names, so these fields are
        /// not changed there.
        /// </summary>
        DateTime t1, t2;
        /// <summary>
        /// Group type id that Shown preselects in comboBox1; Shown sets it to -1 when the form
        /// opens without arguments.
        /// </summary>
        int kt;
        AccessToDB db = new AccessToDB();
       
        public string bb = "";
        /// <summary>
        /// Holds the full SELECT text composed by Condi; Func passes it to mainclass.selsql.
        /// </summary>
        public string k = "";
        public string z = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Janus.Windows.GridEX.GridEX grid_summery_kol;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// With flag_load left at 0, Shown uses today's date for both ends and selects no group
        /// type.
        /// </summary>
        public summery_kol()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form already set to a range and group type; Shown shows these values and runs
        /// the query.
        /// </summary>
        public summery_kol(DateTime d1, DateTime d2,int koltype)
        {
            InitializeComponent();
            t1 = d1;
            t2 = d2;
            kt = koltype;
            flag_load = 1;
            
        }
        /// <summary>
        /// Checks Date_From before Date_To and stops at the first one that fails, clearing the grid
        /// and selecting that box's text so it can be retyped; only when both pass does it rebuild
        /// and run the query.
        /// </summary>
        private void Func()
        {
            if (!mainclass.chk_date_janus(Date_From))
            {
                grid_summery_kol.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Date_To)) 
            {
                grid_summery_kol.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
            }
            else
            {
                Condi();
                DataSet ds = new DataSet();
                ds = mainclass.selsql(k);
                // A result with no tables clears the grid rather than keeping the old rows.
                if (ds.Tables.Count > 0)
                {
                    grid_summery_kol.DataSource = ds.Tables[0];

                }
                else
                {
                    grid_summery_kol.DataSource = null;
                }



            }


        }
        /// <summary>
        /// Converts each non-empty Shamsi date box into its hidden Miladi box and then reads the
        /// hidden boxes back, so an empty date box falls back to whatever the hidden box last held.
        /// </summary>
        private void Condi()
        {
            string tsh = "";
            string sql = "";
            if (Date_From.Text.Trim() != "")
            {
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            }
            if (Date_To.Text.Trim() != "")
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }

            DateTime t1 = Convert.ToDateTime(textBox1.Text);
            DateTime t2 = Convert.ToDateTime(textBox2.Text);
            // The filter is added only for an integer SelectedValue; e.g. "3" gives "(koltypeid
            // =3)", while no selection or a non-numeric value leaves every group in the result.
            if (comboBox1.SelectedIndex != -1)
            {
                int koltypeid;
                if (int.TryParse(comboBox1.SelectedValue.ToString().Trim(), out koltypeid))
                    tsh = "(koltypeid =" + koltypeid + ")";
            }
            // Both dates are passed as the first ten characters of their current-culture string
            // form. mande is shown as an absolute value and its sign moves to the tsh column: -250
            // appears as 250 with the first label, 400 as 400 with the second, and 0 gets the
            // first label.
            sql = "SELECT sharh, bed, bas, ABS(mande) AS mande, id, cod, koltypeid, CASE WHEN mande <= 0 THEN 'بستانکار' ELSE 'بدهکار' END AS tsh FROM dbo.fn_summery_kol('" + t1.ToString().Substring(0, 10) + "','" + t2.ToString().Substring(0, 10) + "')";
            this.k = sql;
            // The WHERE clause is appended only when a group filter was built, so k is otherwise
            // the bare function query.
            if (!string.IsNullOrEmpty(tsh.Trim()))
            {
                this.k = sql + " where " + tsh;
            }


        }
        /// <summary>
        /// Load runs before Shown, which sets the date boxes again from t1/t2. Here the combo items
        /// are loaded, and today's date is used only when the form was not opened with arguments.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting) { grid_summery_kol.LoadComponentSettings(); }
            myclass.s.frm_load(this);
            db.Select_koltype(comboBox1);
            if (flag_load != 1) {

                Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
                Date_To.Text = main.machdate(mainclass.ShamsiDateNow());

                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }

        }

        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_From))
            {
                Func();
            }


        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To))
            {

                Func();
            }


        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Date_From_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Date_To.Focus();
            }
        }

        private void Date_To_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// An empty grid is reported and nothing is exported.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_kol.RowCount == 0) 
            { 
                MessageBox.Show("جدول خالي است"); 
                return; }
            myclass.s.sendToExcell(grid_summery_kol);

        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_kol.FilterMode == Janus.Windows.GridEX.FilterMode.Automatic)
                grid_summery_kol.FilterMode = Janus.Windows.GridEX.FilterMode.None;
            else if (grid_summery_kol.FilterMode == Janus.Windows.GridEX.FilterMode.None)
                grid_summery_kol.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;

        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
      

        /// <summary>
        /// Left arrow walks the bottom buttons Prn, Prn_List, Send_to_exell, then Exit. IsInputKey
        /// is set so the arrow reaches this handler as an input key instead of being taken for
        /// default dialog navigation.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                Prn_List.Focus();
                e.IsInputKey = true;
            }
        }

        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                Send_to_exell.Focus();
                e.IsInputKey = true;
            }

        }

        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.KeyCode == Keys.Left)
            {
                Exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// This is the Leave handler wired to Date_From. Clearing the box also clears the grid and
        /// the hidden Miladi value, and a valid date re-runs the query. An invalid date is left for
        /// Func's own check when another field triggers it.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim())) 
            { 
                grid_summery_kol.DataSource = null;
                textBox1.Text = "";
            
            }
            else if (mainclass.chk_date_janus(Date_From))
            {
                Func();
            }
          
        }

        /// <summary>
        /// This is the Leave handler wired to Date_To. An empty box resets the hidden end date to
        /// today and clears the grid. An invalid date clears the grid. The query runs again only
        /// when both dates are valid.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                grid_summery_kol.DataSource = null;

            }
            else if (!mainclass.chk_date_janus(Date_To))
            {
                grid_summery_kol.DataSource = null;
            }
            else if (mainclass.chk_date_janus(Date_From))
            {
                Func();
            }
        }

        /// <summary>
        /// SuppressKeyPress keeps the Enter key from reaching the box, and focus then moves through
        /// the fields Date_From, Date_To, comboBox1, then the grid.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                Date_To.Focus();
            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// Prints through the Stimulsoft template summery_kol.mrt. It uses the grid's rows in their
        /// current sort order, fills the template's header texts, then either opens a print dialog,
        /// if Shift was pressed, or prints straight to the configured printer. A missing template
        /// stops the print with a message, and other failures are shown and written to the
        /// exception log.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_kol.RowCount == 0) { MessageBox.Show("جدول خالي است"); return; }
            DataTable tt_list = new DataTable();
            tt_list = main.get_data_with_sort(grid_summery_kol);
            if (tt_list.Rows.Count > 0)
            {
                RptClass obj = new RptClass();
                DataTable dt = obj.Get_title();
                string d1, d2, kol;
                string t1 = "";
                string t2 = "";
                d1 = Date_From.Text;
                d2 = Date_To.Text;
                kol = comboBox1.Text;
                // Titles stay empty strings when Get_title returns no rows.
                if (dt.Rows.Count > 0)
                {
                    t1 = dt.Rows[0]["title1"].ToString();
                    t2 = dt.Rows[0]["title2"].ToString();

                }
                try
                {

                    if (!objstimal.isReportExists("summery_kol.mrt"))
                    {


                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست summery_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }

                    string path = main.getStimulReportsPath() + "summery_kol.mrt";
                    StiReport report = new StiReport();
                    report.Load(path);
                    // Text components are matched by name, and any name missing from the template
                    // is skipped. A matched component must be a StiText for the cast to succeed.
                    foreach (StiComponent st in report.GetComponents())
                    {


                        if (st.Name == "txt_title1")
                            ((StiSimpleText)(StiText)st).Text = t1;
                        if (st.Name == "txt_title2")
                            ((StiSimpleText)(StiText)st).Text = t2;
                        if (st.Name == "txt_azdat")
                            ((StiSimpleText)(StiText)st).Text = d1;
                        if (st.Name == "txt_tadat")
                            ((StiSimpleText)(StiText)st).Text = d2;
                        if (st.Name == "txt_moein")
                            ((StiSimpleText)(StiText)st).Text = kol;
                        if (st.Name == "txt_dat_now")
                            ((StiSimpleText)(StiText)st).Text = mainclass.ShamsiDateNow();




                    }

                    // The data is read from the grid again at this point, so the report shows the
                    // sort order and rows current when printing starts.
                    DataTable tt = new DataTable();
                    tt = main.get_data_with_sort(grid_summery_kol);
                    report.RegData(tt);





                    printer_Option.Set_Stimuls_printer_Option1(report);

                    // The flag is cleared here, so the next click prints directly unless Shift is
                    // pressed again.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm_print_dialog = new frm_PrintDialog(report);
                        myclass.s.showf(frm_print_dialog);

                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() returns a
                        // positive value; otherwise the click does nothing more.
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
                catch (Exception err)
                {

                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(err.Message), "");
                }
            }
        }

        /// <summary>
        /// Centres title1 and title2 across the printable width at heights 25 and 55. Landscape
        /// swaps in the paper height as the width. For example, width 827 and a title measuring 200
        /// gives x = 413 - 100 = 313.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int Width = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                Width = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                Width = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen p = new Pen(Color.Black, 2);
            Rectangle myReportRect = new Rectangle(35, 0, Width - 65, 90);
            Font font_rep = new Font("Tahoma", 10, FontStyle.Bold);

            e.Graphics.DrawString(title1, font_rep, Brushes.Black, Width / 2 - e.Graphics.MeasureString(title1, font_rep).Width / 2, 25);
            e.Graphics.DrawString(title2, font_rep, Brushes.Black, Width / 2 - e.Graphics.MeasureString(title2, font_rep).Width / 2, 55);
        }

        /// <summary>
        /// Prints the grid itself through GridEXPrintDocument, with the page header drawn by
        /// gridEXPrintDocument1_PrintPage. Shift opens the maximized preview dialog, and otherwise
        /// the document prints at once. Errors are shown and logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_kol.RowCount == 0) { MessageBox.Show("جدول خالي است"); return; }
            RptClass obj = new RptClass();
            DataTable dt = new DataTable();
            dt = obj.Get_title();
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = this.grid_summery_kol;
            gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;

            try
            {
                // shiftState is cleared only after the preview closes, so direct printing leaves
                // it untouched.
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();
            }
            catch (Exception EE)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(EE.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(EE.Message), "0");
            }


        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even while a child control has focus.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// A right click opens frmgridxsetting bound to this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(this.grid_summery_kol);
                frm.Show();
            }

        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grid_summery_kol.Focus();
            }
        }

        /// <summary>
        /// Pause removes the grid's sort keys through myclass.s.remove_gridex_sorts.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_summery_kol);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        /// <summary>
        /// FormClosing fires before FormClosed, so form settings are saved before
        /// myclass.s.frm_close is called.
        /// </summary>
        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
    
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens summery_moein for the selected group using the hidden Miladi dates and the row's
        /// id column. It returns silently with no rows or no current row, and refuses with a
        /// message when mainclass.cup(342) is false.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (grid_summery_kol.RowCount == 0)
                return;
            if (grid_summery_kol.Row == -1) return;
            DateTime d1 = Convert.ToDateTime(textBox1.Text);
            DateTime d2 = Convert.ToDateTime(textBox2.Text);
            int kol_id = Convert.ToInt32(grid_summery_kol.GetRow().Cells["id"].Value);
            if (!mainclass.cup(342))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // If a summery_moein is already open, it is only focused and keeps the arguments it
            // was opened with; the selected row is not passed to it.
            Form frm_check = (summery_moein)Application.OpenForms["summery_moein"];
            if (frm_check != null)
            {
                frm_check.Focus();
            }
            else
            {
                summery_moein frm = new summery_moein(d1, d2, kol_id);
                myclass.s.showf(frm);
            }
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Func();
        }

        /// <summary>
        /// Shows the sharh_type that db.coding_search(2, id) finds for the selected row's id. The
        /// label is cleared first, so it stays blank when the lookup returns no table or no row.
        /// </summary>
        private void grid_summery_kol_SelectionChanged(object sender, EventArgs e)
        {
            if (grid_summery_kol.Row < 0)
                return;
            long t_cod = 0;
            DataSet dss = new DataSet();
            t_cod =Convert.ToInt64(grid_summery_kol.GetRow().Cells["id"].Value);
            dss = db.coding_search(2, t_cod);
            lbl_kol.Text = "";
            if (dss.Tables.Count == 0) return;
            if (dss.Tables[0].Rows.Count == 0) return;
            lbl_kol.Text = dss.Tables[0].Rows[0]["sharh_type"].ToString();
            dss.Dispose();

        }

        /// <summary>
        /// Puts the starting range into both sets of boxes: Shamsi text in the visible date boxes
        /// and DateTime strings in the hidden ones. It then reloads the group list, preselects kt
        /// only when opened with arguments, and runs the first query.
        /// </summary>
        private void summery_kol_Shown(object sender, EventArgs e)
        {
            if (flag_load == 0)
            {
                t1 = System.DateTime.Now.Date;
                t2 = System.DateTime.Now.Date;
                kt = -1;
            }
            Date_From.Text = mainclass.ToShamsiDate(t1.ToString());
            Date_To.Text = mainclass.ToShamsiDate(t2.ToString());
            textBox1.Text = t1.ToString();
            textBox2.Text = t2.ToString();
            db.Select_koltype(comboBox1);
           
            if (flag_load != 0)
            {
                comboBox1.SelectedValue = kt;
            }
            Func();
        }

        /// <summary>
        /// A double-click opens the same drill-down as the button.
        /// </summary>
        private void grid_summery_kol_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1(sender,e);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Date_From_EnabledChanged(object sender, EventArgs e)
        {
           
        }

        private void Date_From_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void Date_To_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void grid_summery_kol_LoadingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void grid_summery_kol_SortKeysChanged(object sender, EventArgs e)
        {
            
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_kol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

       

        /// <summary>
        /// Re-runs the query each time the chosen group value changes.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
             Func();
        }

        private void comboBox1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Shift pressed anywhere on the form arms both print paths to show their dialogs on the
        /// next print.
        /// </summary>
        private void summery_kol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires Date_From and Date_To Leave to the _1 handlers and the
        /// drill-down button to button1_Click_1. It also turns on KeyPreview so the form-level
        /// Escape and Shift handlers see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_summery_kol_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_kol));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grid_summery_kol = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_kol)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(815, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاريخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(819, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Tag = "label2";
            this.label2.Text = "تا تاريخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(581, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "گروه حساب";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(394, 15);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.comboBox1_PreviewKeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(35, 10);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(12, 23);
            this.textBox1.TabIndex = 6;
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.Location = new System.Drawing.Point(14, 10);
            this.textBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(14, 23);
            this.textBox2.TabIndex = 7;
            this.textBox2.Visible = false;
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // grid_summery_kol
            // 
            this.grid_summery_kol.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_kol.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>فیلد مورد نظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_kol_DesignTimeLayout.LayoutString = resources.GetString("grid_summery_kol_DesignTimeLayout.LayoutString");
            this.grid_summery_kol.DesignTimeLayout = grid_summery_kol_DesignTimeLayout;
            this.grid_summery_kol.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.grid_summery_kol.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_kol.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_kol.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_summery_kol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_summery_kol.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_summery_kol.GroupByBoxVisible = false;
            this.grid_summery_kol.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_summery_kol.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grid_summery_kol.Location = new System.Drawing.Point(14, 85);
            this.grid_summery_kol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_kol.Name = "grid_summery_kol";
            this.grid_summery_kol.RecordNavigator = true;
            this.grid_summery_kol.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_kol.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_kol.Size = new System.Drawing.Size(896, 514);
            this.grid_summery_kol.TabIndex = 3;
            this.grid_summery_kol.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.grid_summery_kol.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_kol.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grid_summery_kol.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_kol.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_kol.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.grid_summery_kol_LoadingRow);
            this.grid_summery_kol.SelectionChanged += new System.EventHandler(this.grid_summery_kol_SelectionChanged);
            this.grid_summery_kol.DoubleClick += new System.EventHandler(this.grid_summery_kol_DoubleClick);
            this.grid_summery_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_moein_KeyDown);
            this.grid_summery_kol.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_moein_MouseClick);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(675, 612);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 6;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(495, 612);
            this.Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Exit.Name = "Exit";
            this.Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Exit.Size = new System.Drawing.Size(70, 74);
            this.Exit.TabIndex = 8;
            this.Exit.Tag = "ex";
            this.Exit.Text = "خروج";
            this.Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // Prn_List
            // 
            this.Prn_List.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn_List.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn_List.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn_List.Location = new System.Drawing.Point(745, 612);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(94, 74);
            this.Prn_List.TabIndex = 5;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(840, 612);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 4;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            // 
            // Date_From
            // 
            this.Date_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_From.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_From.Location = new System.Drawing.Point(679, 14);
            this.Date_From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_From.MaxLength = 10;
            this.Date_From.Name = "Date_From";
            this.Date_From.Size = new System.Drawing.Size(132, 23);
            this.Date_From.TabIndex = 0;
            this.Date_From.Tag = "label1,se";
            this.Date_From.EnabledChanged += new System.EventHandler(this.Date_From_EnabledChanged);
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave_1);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new System.Drawing.Point(679, 49);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(132, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave_1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(565, 612);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(111, 74);
            this.button1.TabIndex = 9;
            this.button1.Tag = "fi";
            this.button1.Text = "تفکیک معین";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(96, 17);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(16, 16);
            this.lbl_kol.TabIndex = 30;
            this.lbl_kol.Text = "  ";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(295, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "گروه حساب:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(14, 612);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // summery_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_kol);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "summery_kol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه گردش حسابها به تفكيك کل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_moein_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_moein_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.summery_kol_Shown);
            this.LocationChanged += new System.EventHandler(this.summery_moein_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_moein_KeyDown);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.summery_kol_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.summery_kol_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_kol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
