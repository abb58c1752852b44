/*
 * A Windows Forms screen that lists a summary, per level, for one account chosen in comboBox1 over
 * a date range, in a Janus grid. Func checks both visible date boxes, then calls Condi, which
 * converts the dates into the hidden textBox1/textBox2 and builds an exec command string in the
 * field k. Func runs that command through mainclass.selsql and binds the first returned table to
 * the grid. The grid can be printed as a Stimulsoft report (Prn) or as a grid print document
 * (Prn_List), and either path switches to a dialog or preview when Shift was held on the button.
 * The parameterized constructor fills the inputs, queries at once and sets flag_load so that
 * Form1_Load keeps those values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Drawing;
using Stimulsoft.Report.Components;
using System.Drawing.Printing;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class summery_moein_level : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to 1 only by the parameterized constructor. Form1_Load then returns before it
        /// reloads comboBox1 and resets both dates to today, which would overwrite the values
        /// passed in.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// The Prn and Prn_List PreviewKeyDown handlers set this flag and shiftstate below together
        /// when Shift is down. Prn_Click reads and clears shiftstate, and Prn_List_Click reads and
        /// clears this one.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// Created once per form and reused by every Prn_List click.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Filled by Prn_List_Click and drawn by gridEXPrintDocument1_PrintPage, so they must be
        /// set before the print document runs.
        /// </summary>
        string title1, title2;
        int gidkol = 0;
        int lvlt = 0;
        int shiftstate = 0;
        AccessToDB db = new AccessToDB();
        public string bb = "";
        /// <summary>
        /// Holds the command text built by Condi, or "err" when building it threw. Func checks for
        /// "err" before it queries.
        /// </summary>
        public string k = "";
        public string z = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private Janus.Windows.GridEX.GridEX grid_summery_moein;
        private Janus.Windows.EditControls.UIButton Send_to_exell;
        private Janus.Windows.EditControls.UIButton Exit;
        private Janus.Windows.EditControls.UIButton Prn_List;
        private Janus.Windows.EditControls.UIButton Prn;
        private Janus.Windows.GridEX.EditControls.EditBox Date_From;
        private Janus.Windows.GridEX.EditControls.EditBox Date_To;
        private Janus.Windows.EditControls.UIButton button1;
        private Label lbl_obdato;
        private Label lbl_kol;
        private Label label6;
        private Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_level;
        private Label label4;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public summery_moein_level()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The dates arrive as DateTime values. The visible boxes get the converted display text,
        /// while the hidden boxes get the raw DateTime strings. comboBox1 is filled by
        /// Select_obdato_level before SelectedValue is assigned, so the id can match a loaded item.
        /// lvl is used as an index into the four cmb_level items, 0 to 3.
        /// </summary>
        public summery_moein_level(DateTime d1, DateTime d2,int idkol,int lvl)
        {
            InitializeComponent();
            Date_From.Text = main.machdate(CYVELIN.mainclass.ToShamsiDate(d1.ToString()));
            Date_To.Text = main.machdate(CYVELIN.mainclass.ToShamsiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();
            lvlt = lvl;
            db.Select_obdato_level(comboBox1,0);
            gidkol = idkol;
            comboBox1.SelectedValue = idkol;
            cmb_level.SelectedIndex = lvl;
            // Set before Func so that the later Load event keeps these inputs.
            flag_load = 1;
            Func();
        }

        /// <summary>
        /// Each guard clears the grid rather than leaving old rows against new inputs. A date box
        /// that fails chk_date_janus also gets focus and a full selection so the user can retype
        /// it.
        /// </summary>
        private void Func()
        {
            if (Date_From.Text.Trim() == "")
            {
                grid_summery_moein.DataSource = null;
            }
            else if (Date_To.Text.Trim() == "")
            {
                grid_summery_moein.DataSource = null;
            }
            else if (CYVELIN.mainclass.chk_date_janus(Date_From) == false)
            {
                grid_summery_moein.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (CYVELIN.mainclass.chk_date_janus(Date_To) == false)
            {
                grid_summery_moein.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
            }
            else
            {
                // Must run first. It refreshes the hidden converted dates and k from the current
                // inputs.
                Condi();
                if (k == "err")
                {
                    return;
                }
                DataSet ds = mainclass.selsql(k);
                // A DataSet with no tables clears the grid instead of throwing on Tables[0].
                if (ds.Tables.Count > 0)
                {
                    grid_summery_moein.DataSource = ds.Tables[0];
                }
                else
                {

                    grid_summery_moein.DataSource = null;
                }

            }

        }

        private void Condi()
        {
            try
            {

                string m = "";
                string s = "";
                if (Date_From.Text.Trim() != "")
                {

                    textBox1.Text = CYVELIN.mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();

                }
                if (Date_To.Text.Trim() != "")
                {

                    textBox2.Text = CYVELIN.mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();


                }
                // Parsing through Int64 and back means only a number's text reaches the command.
                m = Convert.ToInt64(comboBox1.SelectedValue.ToString().Trim()).ToString();
                // Level indices 0 to 3 become 1 to 4.
                int lvl = cmb_level.SelectedIndex + 1;
                // Only the first 10 characters of each converted date are sent, with single quotes
                // doubled inside the quoted literals.
                s = "exec  dbo.fn_summery_obdato_level @d1='" + textBox1.Text.ToString().Substring(0, 10).Replace("'", "''") + "',@d2='" + textBox2.Text.ToString().Substring(0, 10).Replace("'", "''") + "',@idmoin=" + m + ",@lvl=" + lvl;

                k = s;

            }
            catch (Exception)
            {
                k = "err";
            }

        }

        /// <summary>
        /// User settings, saved grid layout and form setup run on every load, including when
        /// flag_load is 1.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            CYVELIN.rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_summery_moein.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            if (flag_load == 1) return;
            // This is the default path: the first list is loaded with no selection, and both dates
            // start at today's date.
            db.Select_kol(comboBox1);
            comboBox1.SelectedIndex = -1;
            Date_From.Text = CYVELIN.main.machdate(CYVELIN.mainclass.ShamsiDateNow());
            Date_To.Text = CYVELIN.main.machdate(CYVELIN.mainclass.ShamsiDateNow());
            textBox1.Text = CYVELIN.mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = CYVELIN.mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

        }

        /// <summary>
        /// Refreshes only when the date passes chk_date_janus.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (CYVELIN.mainclass.chk_date_janus(Date_From)) Func();
        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (CYVELIN.mainclass.chk_date_janus(Date_To)) Func();
        }

        /// <summary>
        /// Re-queries every time focus leaves the combo, even if the selection did not change.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            Func();
        }

        private void Date_From_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Date_To.Focus();
        }

        private void Date_To_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBox1.Focus();
        }

        /// <summary>
        /// Exports only when the grid has rows. Otherwise a message box is shown.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else myclass.s.sendToExcell(grid_summery_moein);
        }

        /// <summary>
        /// Toggles the grid filter between Advanced and None. Any other filter mode is left as it
        /// is.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (grid_summery_moein.FilterMode == FilterMode.Advanced)
                grid_summery_moein.FilterMode = FilterMode.None;
            else if (grid_summery_moein.FilterMode == FilterMode.None)
                grid_summery_moein.FilterMode = FilterMode.Advanced;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Left arrow moves focus to the next button in the chain. Setting IsInputKey makes the key
        /// count as input for the control.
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
        /// An empty From date clears both the grid and the hidden converted value.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (Date_From.Text.Trim() == "")
            {
                grid_summery_moein.DataSource = null;
                textBox1.Text = "";

            }
            else if (CYVELIN.mainclass.chk_date_janus(Date_From)) Func();
        }

        /// <summary>
        /// An empty To date clears the grid and sets the hidden value to today's converted date.
        /// Otherwise Func runs when chk_date_janus accepts Date_From, and the grid is cleared if it
        /// does not.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (Date_To.Text.Trim() == "")
            {
                grid_summery_moein.DataSource = null;
                textBox2.Text = CYVELIN.mainclass.ToSmalMiladiDate(CYVELIN.mainclass.ShamsiDateNow());

            }
            else if (CYVELIN.mainclass.chk_date_janus(Date_From)) { Func();  }
            else
            {
                grid_summery_moein.DataSource = null;
            }
        }

        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) Date_To.Focus();
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) comboBox1.Focus();
        }

        /// <summary>
        /// Takes the grid rows in their current sort order, loads summery_moein.mrt from the
        /// reports path, puts the titles, dates and account text into named components, and
        /// registers the rows. Held Shift opens frm_PrintDialog. Otherwise the report prints
        /// without a dialog, but only when printer_Option.IPC() is greater than 0. Failures show a
        /// message and are written to the exception log.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                DataTable dt = new DataTable();
                dt = CYVELIN.main.get_data_with_sort(grid_summery_moein);
                if (dt.Rows.Count > 0)
                {
                    CYVELIN.RptClass r1 = new CYVELIN.RptClass();
                    DataTable dt1 = r1.Get_title();
                    string dattazdat, dattatadat, moeins;
                    string TITLE1 = "";
                    string TITLE2 = "";
                    dattazdat = Date_From.Text;
                    dattatadat = Date_To.Text;
                    moeins = comboBox1.Text;
                    // With no title row, both titles stay empty strings.
                    if (dt1.Rows.Count > 0)
                    {
                        TITLE1 = dt1.Rows[0]["title1"].ToString();
                        TITLE2 = dt1.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        if (objstimal.isReportExists("summery_moein.mrt") == false)
                        {
                            MessageBox.Show("در مسیر موجود نیست summery_moein.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        string newpath = CYVELIN.main.getStimulReportsPath() + "summery_moein.mrt";
                        Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                        report.Load(newpath);
                        // Components are matched by exact name, and each one matched is cast to
                        // StiSimpleText. A report without these names keeps its own texts.
                        foreach (StiComponent c in report.GetComponents())
                        {
                            if (c.Name == "txt_title1") ((StiSimpleText)c).Text = TITLE1;
                            if (c.Name == "txt_title2") ((StiSimpleText)c).Text = TITLE2;
                            if (c.Name == "txt_azdat") ((StiSimpleText)c).Text = dattazdat;
                            if (c.Name == "txt_tadat") ((StiSimpleText)c).Text = dattatadat;
                            if (c.Name == "txt_moein") ((StiSimpleText)c).Text = moeins;
                        }
                        report.RegData(dt);
                        CYVELIN.printer_Option.Set_Stimuls_printer_Option1(report);
                        // The flag is cleared here, so each Shift press affects only one print.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog f = new frm_PrintDialog(report);
                            CYVELIN.myclass.s.showf(f);
                        }
                        else
                        {
                            if (CYVELIN.printer_Option.IPC() > 0)
                            {
                                report.PrinterSettings.ShowDialog = false;
                                report.Print();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", CYVELIN.extention.setlenformsg(ex.Message), "");

                    }
                }

            }
        }

        /// <summary>
        /// In landscape, the paper height is the width across the page. Each title is centered
        /// horizontally. Example: PageWidth 827 and a measured width of 200 give x = 413 - 100 =
        /// 313, because PageWidth / 2 uses integer division. The titles sit at y 25 and 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int PageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                PageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                PageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen p1 = new Pen(Color.Black, 2);
            Rectangle r1 = new Rectangle(35, 0, PageWidth - 65, 90);
            Font f2 = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, f2, Brushes.Black, PageWidth / 2 - e.Graphics.MeasureString(title1, f2).Width / 2, 25);
            e.Graphics.DrawString(title2, f2, Brushes.Black, PageWidth / 2 - e.Graphics.MeasureString(title2, f2).Width / 2, 55);
        }

        /// <summary>
        /// Reads the titles from the first row of Get_title, assigns the printer settings and the
        /// grid to the print document, and attaches the title drawing. Held Shift shows a maximized
        /// preview. Otherwise it prints directly. Errors are shown and logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
            }
            else
            {
                CYVELIN.RptClass r1 = new CYVELIN.RptClass();
                DataTable dt1 = new DataTable();
                dt1 = r1.Get_title();
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();

                gridexprintdoc.PrinterSettings = CYVELIN.printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = grid_summery_moein;
                gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                prntprewdialog.WindowState = FormWindowState.Maximized;
                try
                {
                    if (shiftState)
                    {
                        prntprewdialog.ShowDialog();
                        shiftState = false;
                    }
                    else
                        gridexprintdoc.Print();
                }
                catch (Exception g)
                {
                    MessageBox.Show(CYVELIN.extention.setlenformsg(g.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    CYVELIN.run_sp.set_exception_log(this.Name, "bt_printlist_Click()", CYVELIN.extention.setlenformsg(g.Message), "0");

                }
            }
        }

        /// <summary>
        /// The form has KeyPreview on, so Escape closes it from any control.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// A right-click opens the grid settings form without blocking this one.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting frg = new CYVELIN.frmgridxsetting(grid_summery_moein);
                frg.Show();
            }

        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) grid_summery_moein.Focus();

        }

        /// <summary>
        /// Pause removes the sorting applied to the grid.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Pause)
             myclass.s.remove_gridex_sorts(grid_summery_moein);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs before FormClosed, so the settings are saved before frm_close runs.
        /// </summary>
        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the selected row's id with coding_search(3, id). Both labels are cleared first,
        /// so an empty result leaves them blank instead of showing the previous row's text.
        /// </summary>
        private void grid_summery_moein_SelectionChanged(object sender, EventArgs e)
        {
            Int64 id = 0;
            DataSet ds = new DataSet();
            id = Convert.ToInt64(grid_summery_moein.GetRow().Cells["id"].Value);
            ds = db.coding_search(3, id);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (ds.Tables.Count == 0) return;
            if (ds.Tables[0].Rows.Count == 0) return;
            lbl_kol.Text = ds.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = ds.Tables[0].Rows[0]["sharh_kol"].ToString();
            ds.Dispose();
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void grid_summery_moein_DoubleClick(object sender, EventArgs e)
        {
            
            // The designer attaches button1_Click_1 to button1's Click, so a double-click does the
            // same as that button.
            button1_Click_1(sender, e);
        }

        private void cmb_level_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Each Enter handler passes its control to myclass.s.enter, paired with the leave calls in
        /// the Leave handlers.
        /// </summary>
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

        private void cmb_level_Enter(object sender, EventArgs e)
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

        /// <summary>
        /// Changing the level re-queries at once.
        /// </summary>
        private void cmb_level_SelectedIndexChanged(object sender, EventArgs e)
        {

            Func();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void summery_moein_level_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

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
        /// Designer setup. The grid layout comes from the form resources. The four cmb_level items
        /// are indices 0 to 3, which Condi sends as levels 1 to 4. Date boxes are limited to 10
        /// characters, the same length Condi takes from each converted date.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_summery_moein_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(summery_moein_level));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grid_summery_moein = new Janus.Windows.GridEX.GridEX();
            this.Send_to_exell = new Janus.Windows.EditControls.UIButton();
            this.Exit = new Janus.Windows.EditControls.UIButton();
            this.Prn_List = new Janus.Windows.EditControls.UIButton();
            this.Prn = new Janus.Windows.EditControls.UIButton();
            this.Date_From = new Janus.Windows.GridEX.EditControls.EditBox();
            this.Date_To = new Janus.Windows.GridEX.EditControls.EditBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_level = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_moein)).BeginInit();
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
            this.label2.Location = new System.Drawing.Point(819, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاريخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(577, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "معین";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(379, 12);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(191, 23);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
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
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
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
            this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
            this.textBox2.Enter += new System.EventHandler(this.textBox2_Enter);
            // 
            // grid_summery_moein
            // 
            this.grid_summery_moein.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_summery_moein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_summery_moein.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ظر را جهت گروه بندي به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            grid_summery_moein_DesignTimeLayout.LayoutString = resources.GetString("grid_summery_moein_DesignTimeLayout.LayoutString");
            this.grid_summery_moein.DesignTimeLayout = grid_summery_moein_DesignTimeLayout;
            this.grid_summery_moein.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.grid_summery_moein.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_moein.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_summery_moein.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_summery_moein.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_summery_moein.GroupByBoxVisible = false;
            this.grid_summery_moein.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.grid_summery_moein.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.grid_summery_moein.Location = new System.Drawing.Point(14, 86);
            this.grid_summery_moein.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_summery_moein.Name = "grid_summery_moein";
            this.grid_summery_moein.RecordNavigator = true;
            this.grid_summery_moein.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.grid_summery_moein.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.grid_summery_moein.Size = new System.Drawing.Size(896, 512);
            this.grid_summery_moein.TabIndex = 3;
            this.grid_summery_moein.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_summery_moein.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_summery_moein.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.grid_summery_moein.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.grid_summery_moein.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_summery_moein.DoubleClick += new System.EventHandler(this.grid_summery_moein_DoubleClick);
            this.grid_summery_moein.SelectionChanged += new System.EventHandler(this.grid_summery_moein_SelectionChanged);
            this.grid_summery_moein.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_summery_moein_MouseClick);
            this.grid_summery_moein.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_summery_moein_KeyDown);
            // 
            // Send_to_exell
            // 
            this.Send_to_exell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Send_to_exell.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Send_to_exell.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Send_to_exell.Location = new System.Drawing.Point(681, 608);
            this.Send_to_exell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Send_to_exell.Name = "Send_to_exell";
            this.Send_to_exell.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Send_to_exell.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Send_to_exell.Size = new System.Drawing.Size(70, 74);
            this.Send_to_exell.TabIndex = 6;
            this.Send_to_exell.Tag = "sn.ex";
            this.Send_to_exell.Text = "اكسل";
            this.Send_to_exell.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Send_to_exell.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Send_to_exell_PreviewKeyDown);
            this.Send_to_exell.Click += new System.EventHandler(this.Send_to_exell_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Exit.Location = new System.Drawing.Point(495, 608);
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
            this.Prn_List.Location = new System.Drawing.Point(751, 608);
            this.Prn_List.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn_List.Name = "Prn_List";
            this.Prn_List.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn_List.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn_List.Size = new System.Drawing.Size(89, 74);
            this.Prn_List.TabIndex = 5;
            this.Prn_List.Tag = "pr.li";
            this.Prn_List.Text = "چاپ ليست";
            this.Prn_List.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn_List.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_List_PreviewKeyDown);
            this.Prn_List.Click += new System.EventHandler(this.Prn_List_Click);
            // 
            // Prn
            // 
            this.Prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Prn.Location = new System.Drawing.Point(840, 608);
            this.Prn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Prn.Name = "Prn";
            this.Prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Prn.Size = new System.Drawing.Size(70, 74);
            this.Prn.TabIndex = 4;
            this.Prn.Tag = "pr";
            this.Prn.Text = "چاپ";
            this.Prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Prn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Prn_PreviewKeyDown);
            this.Prn.Click += new System.EventHandler(this.Prn_Click);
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
            this.Date_From.Leave += new System.EventHandler(this.Date_From_Leave_1);
            this.Date_From.Enter += new System.EventHandler(this.Date_From_Enter);
            this.Date_From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_From_KeyDown);
            // 
            // Date_To
            // 
            this.Date_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Date_To.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Date_To.Location = new System.Drawing.Point(679, 50);
            this.Date_To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Date_To.MaxLength = 10;
            this.Date_To.Name = "Date_To";
            this.Date_To.Size = new System.Drawing.Size(132, 23);
            this.Date_To.TabIndex = 1;
            this.Date_To.Tag = "label2,se";
            this.Date_To.Leave += new System.EventHandler(this.Date_To_Leave_1);
            this.Date_To.Enter += new System.EventHandler(this.Date_To_Enter);
            this.Date_To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_To_KeyDown);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new System.Drawing.Point(565, 608);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(117, 74);
            this.button1.TabIndex = 9;
            this.button1.Tag = "sh";
            this.button1.Text = "گردش حساب";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(117, 54);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(23, 16);
            this.lbl_obdato.TabIndex = 31;
            this.lbl_obdato.Tag = "label6";
            this.lbl_obdato.Text = "کل";
            this.lbl_obdato.Visible = false;
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(117, 16);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(72, 16);
            this.lbl_kol.TabIndex = 30;
            this.lbl_kol.Tag = "label5";
            this.lbl_kol.Text = "گروه حساب";
            this.lbl_kol.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(315, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 16);
            this.label6.TabIndex = 29;
            this.label6.Text = "کل:";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(258, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "گروه حساب:";
            this.label5.Visible = false;
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // cmb_level
            // 
            this.cmb_level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_level.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "سطح پنجم";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "سطح ششم";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "سطح هفتم";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "سطح هشتم";
            this.cmb_level.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_level.Location = new System.Drawing.Point(379, 49);
            this.cmb_level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_level.Name = "cmb_level";
            this.cmb_level.Size = new System.Drawing.Size(191, 23);
            this.cmb_level.TabIndex = 33;
            this.cmb_level.Tag = "label4,se";
            this.cmb_level.SelectedIndexChanged += new System.EventHandler(this.cmb_level_SelectedIndexChanged);
            this.cmb_level.Leave += new System.EventHandler(this.cmb_level_Leave);
            this.cmb_level.Enter += new System.EventHandler(this.cmb_level_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(583, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 16);
            this.label4.TabIndex = 32;
            this.label4.Text = "سطح";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(14, 608);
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
            // summery_moein_level
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cmb_level);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_obdato);
            this.Controls.Add(this.lbl_kol);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Date_To);
            this.Controls.Add(this.Date_From);
            this.Controls.Add(this.Send_to_exell);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.Prn_List);
            this.Controls.Add(this.Prn);
            this.Controls.Add(this.grid_summery_moein);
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
            this.Name = "summery_moein_level";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خلاصه گردش حسابها به تفكيك معين";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.summery_moein_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.summery_moein_FormClosing);
            this.Resize += new System.EventHandler(this.summery_moein_level_Resize);
            this.LocationChanged += new System.EventHandler(this.summery_moein_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.summery_moein_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_summery_moein)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
