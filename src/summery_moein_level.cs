/*
 * Shows a summary grid for a date range, an account picked in comboBox1 and a level picked in
 * cmb_level. Func checks the two date boxes, has Condi build an exec command for
 * dbo.fn_summery_obdato_level into the field k, runs it through mainclass.selsql and binds the
 * first returned table. The visible date boxes hold the text the user types, while the hidden
 * textBox1 and textBox2 hold the converted strings whose first ten characters go into the command.
 * Prn fills a Stimulsoft template with the grid's rows in their current sort order, and Prn_List
 * prints the grid itself through a GridEXPrintDocument with a two-line header. Holding Shift on
 * either print button makes its next click show a dialog or preview instead of printing directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public class summery_moein_level : Form
    {
        /// <summary>
        /// A single preview dialog kept for the form's lifetime; Prn_List_Click points its Document
        /// at gridexprintdoc before showing it.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Also kept for the form's lifetime, so its printer settings, grid and PrintPage
        /// subscriptions persist between Prn_List clicks.
        /// </summary>
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();//   for GridEXPrintDocument in Print
        /// <summary>
        /// Shift flag read and reset by Prn_Click; it is set together with shiftState, and each
        /// print path clears only its own flag.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Shift flag read by Prn_List_Click and cleared there only after a preview is shown.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Header lines drawn by gridEXPrintDocument1_PrintPage; Prn_List_Click must fill them
        /// before printing starts.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Holds the idkol argument of the parameterised constructor.
        /// </summary>
        private int gidkol;
        /// <summary>
        /// Holds the lvl argument of the parameterised constructor.
        /// </summary>
        private int lvlt;
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_level;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// With this constructor flag_load stays 0, so Form1_Load fills the account list itself and
        /// sets both dates to the current date.
        /// </summary>
        public summery_moein_level()
        {

            InitializeComponent();
        }
        /// <summary>
        /// Set to 1 by the parameterised constructor so Form1_Load keeps the passed dates and
        /// account instead of resetting them.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// Opens the form already filtered and loads the grid at once. comboBox1 is filled by
        /// Select_obdato_level before SelectedValue is set, because the value can only select an
        /// item that already exists. lvl is an index into cmb_level's four items, 0 to 3.
        /// </summary>
        public summery_moein_level(DateTime d1, DateTime d2, int idkol, int lvl)
        {
            InitializeComponent();
            // The visible boxes get the converted form of d1 and d2; the hidden boxes get the raw
            // DateTime text, which Condi replaces before building the command.
            Date_From.Text = main.machdate(mainclass.ToShamsiDate(d1.ToString()));
            Date_To.Text = main.machdate(mainclass.ToShamsiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();
            lvlt = lvl;
            db.Select_obdato_level(comboBox1, 0);
            gidkol = idkol;
            comboBox1.SelectedValue = idkol;
            cmb_level.SelectedIndex = lvl;
            flag_load = 1;

            Func();
        }
        /// <summary>
        /// Reloads the grid. An empty or invalid date clears the grid, and an invalid one also
        /// regains focus with its text selected. When Condi fails, the grid keeps what it showed
        /// before. An empty DataSet unbinds the grid.
        /// </summary>
        void Func()
        {
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                grid_summery_moein.DataSource = null; return;
            }
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                grid_summery_moein.DataSource = null; return;
            }
            if (mainclass.chk_date_janus(Date_From) == false)
            {
                grid_summery_moein.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
                return;

            }
            if (mainclass.chk_date_janus(Date_To) == false)
            {
                grid_summery_moein.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
                return;

            }

            Condi();
            // Condi signals any failure with the literal "err" instead of throwing, so this is the
            // only check needed before running k.
            if (k == "err") return;
       

            DataSet s = mainclass.selsql(k);
            if (s.Tables.Count > 0)
            {
                grid_summery_moein.DataSource = s.Tables[0];
            }
            else grid_summery_moein.DataSource = null;
        }

        /// <summary>
        /// k holds the last command Condi built, or "err"; Func reads it right after Condi runs.
        /// </summary>
        public string bb = "";
        public string k = "";
        public string z = "";
        /// <summary>
        /// Builds the command in k. It first refreshes the hidden boxes from the date boxes, so the
        /// command always uses the dates currently shown. Any exception, such as a null
        /// SelectedValue when no account is picked or an unparsable id, sets k to "err".
        /// </summary>
        private void Condi()
        {
            try
            {
                string Azdat = "";
                string Tadat = "";
                if (Date_From.Text.Trim() != "")
                {
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
                }
                if (Date_To.Text.Trim() != "")
                {
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
                }

                // Parsing to long and back makes the account value numeric text, and anything
                // non-numeric throws into the catch.
                Azdat = long.Parse(comboBox1.SelectedValue.ToString().Trim()).ToString();
                // The command takes a 1-based level: index 0 gives @lvl=1 and index 3 gives
                // @lvl=4. With nothing selected, SelectedIndex -1 gives @lvl=0.
                int Tadat1 = cmb_level.SelectedIndex + 1;
                // Only the first ten characters of each converted date are sent. A hidden box
                // holding fewer than ten characters makes Substring throw, which ends as "err".
                Tadat = "exec  dbo.fn_summery_obdato_level @d1='" + textBox1.Text.ToString().Substring(0, 10) + "'" +
                    ",@d2='" + textBox2.Text.ToString().Substring(0, 10) + "',@idmoin=" + Azdat + ",@lvl=" +
                    Tadat1.ToString();
                k = Tadat;
            }
            catch (Exception)
            {
                k = "err";
            }

        }
        /// <summary>
        /// Helper used to fill comboBox1 and, in grid_summery_moein_SelectionChanged, to look up
        /// the selected row's id.
        /// </summary>
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Runs after the constructor. It restores the saved grid layout when the global setting is
        /// on, then stops early if the parameterised constructor already set everything. Otherwise
        /// it leaves comboBox1 unselected, so Condi yields "err" until an account is chosen.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_summery_moein.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            if (flag_load == 1) return;
            db.Select_kol(comboBox1);
            comboBox1.SelectedIndex = -1;

            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

        }

        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_From)) Func();
        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To)) Func();
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            Func();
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
        /// Export is refused for an empty grid; otherwise the grid is passed as a whole to
        /// sendToExcell.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(grid_summery_moein);

        }

        /// <summary>
        /// Switches the filter row between Automatic and None; any other FilterMode is left
        /// unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.FilterMode == FilterMode.Automatic)
                grid_summery_moein.FilterMode = FilterMode.None;
            else
                if (grid_summery_moein.FilterMode == FilterMode.None)
                    grid_summery_moein.FilterMode = FilterMode.Automatic;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shift sets both print flags, and Left moves focus along the bottom button row: Prn,
        /// Prn_List, Send_to_exell, Exit. IsInputKey is set so the arrow is delivered to this
        /// control rather than taken by form navigation.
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
        /// Clearing From empties both the grid and textBox1. A non-empty value reloads only if
        /// chk_date_janus accepts it.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                grid_summery_moein.DataSource = null;
                textBox1.Text = "";
                return;
            }
            else
                if (mainclass.chk_date_janus(Date_From)) Func(); 
        }

        /// <summary>
        /// An empty To box clears the grid but resets textBox2 to the converted current date rather
        /// than leaving it empty.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                grid_summery_moein.DataSource = null;
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                return;
            }
            else
                if (mainclass.chk_date_janus(Date_From)) Func();
            else grid_summery_moein.DataSource = null;
        }

        /// <summary>
        /// SuppressKeyPress stops the Return from reaching the edit box, so Return only moves focus
        /// in the order Date_From, Date_To, comboBox1, then the grid.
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
        /// Prints through a Stimulsoft template. Rows come from get_data_with_sort so the printout
        /// follows the grid's current order, and titles come from RptClass.Get_title when it
        /// returns a row. Any failure while loading or printing shows a printer message and is
        /// logged with this form's name.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }

            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(grid_summery_moein);

            if (dt.Rows.Count > 0)
            {
                RptClass h = new RptClass();
                DataTable dt1 = h.Get_title();

                string d, d1, d2;
                string ab = "";
                string tt = "";


                d = Date_From.Text;
                d1 = Date_To.Text;
                d2 = comboBox1.Text;
                if (dt1.Rows.Count > 0)
                {
                    ab = dt1.Rows[0]["title1"].ToString();
                    tt = dt1.Rows[0]["title2"].ToString();

                }

                try
                {
                    // A missing template stops printing with a message before any report object is
                    // created.
                    if (objstimal.isReportExists("summery_moein.mrt") == false)
                    {
                        MessageBox.Show("در مسیر موجود نیست" + @" summery_moein.mrt فایل" + "\n!!!!توقف عملیات چاپ",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                        return;
                    }
                    StiReport old = new StiReport();

                   string  pthmrt = main.getStimulReportsPath() + "summery_moein.mrt";
                    old.Load(pthmrt);

                    // Text components are matched by name. A template without one of these names
                    // keeps its own text, and a matching component that is not StiText throws an
                    // InvalidCastException, which the catch below handles.
                    foreach (Stimulsoft.Report.Components.StiComponent item in old.GetComponents())
                    {
                        if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)item).Text = ab;
                        if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)item).Text = tt;
                        if (item.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)item).Text = d;
                        if (item.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)item).Text = d1;
                        if (item.Name == "txt_moein") ((Stimulsoft.Report.Components.StiText)item).Text = d2;

                    }

                    // Data is registered after the texts are set and before printer options are
                    // applied, so both the dialog and the direct print use the filled report.
                    old.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1(old);



                    // The flag is cleared before the dialog opens, so the next plain click prints
                    // directly again.
                    if (shiftstate == 1)
                    {

                        shiftstate = 0;
                         frm_PrintDialog dlg = new frm_PrintDialog(old);
                        myclass.s.showf(dlg);
                    }

                    else
                    {
                        // Direct printing happens only when IPC returns a positive value;
                        // otherwise the click ends without printing or a message.
                        if (printer_Option.IPC() > 0)
                        {
                            old.PrinterSettings.ShowDialog = false;
                            old.Print();
                        }
                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK,
     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()",
                        extention.setlenformsg(er.Message), "");

                }





            }
        }
        /// <summary>
        /// Draws the two title lines centred at the top of each page. In landscape the paper's
        /// Height is used as the width, because PaperSize reports portrait dimensions. The x
        /// position is half the paper width minus half the text width: a width of 827 and text 200
        /// wide give 313.5. title1 is drawn at y 25 and title2 at y 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)//  for GridEXPrintDocument in Print
        {
            int PaperWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                PaperWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                PaperWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen MyPen = new Pen(Color.Black, 2f);

            Rectangle Rr = new Rectangle(35, 0, PaperWidth - 65, 90);
            Font MyFont = new Font("Tahoma", 10, FontStyle.Bold);


            e.Graphics.DrawString(title1, MyFont, Brushes.Black,
                (PaperWidth / 2) - e.Graphics.MeasureString(title1, MyFont).Width / 2, 25);

            e.Graphics.DrawString(title2, MyFont, Brushes.Black,
               (PaperWidth / 2) - e.Graphics.MeasureString(title2, MyFont).Width / 2, 55);

          
        }

        /// <summary>
        /// Prints the grid as it is displayed. The titles are read before the document is set up so
        /// the PrintPage header has text. Print errors are shown trimmed by setlenformsg and
        /// logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)//   for GridEXPrintDocument in Print
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            RptClass R = new RptClass();
            DataTable dt = new DataTable();

            dt = R.Get_title();


            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();



            // Printer settings are fetched again on each click, so changes made in between are
            // picked up.
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();


            gridexprintdoc.GridEX = grid_summery_moein;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;

            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {

                // With Shift held earlier, a maximised preview opens instead of printing, and the
                // flag is cleared after it closes.
                if (shiftState == true)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                    return;
                }
                else gridexprintdoc.Print();



            }
            catch (Exception err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(err.Message), "0");
            }
        }

        /// <summary>
        /// Escape closes the form. KeyPreview is on, so this sees keys before the focused control
        /// does.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// A right click opens a settings form for this grid; it is not modal, so the report stays
        /// usable.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting w = new frmgridxsetting(grid_summery_moein);
                w.Show();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_moein.Focus();
                e.SuppressKeyPress = true;
               
            }
        }

        /// <summary>
        /// Pause removes all sorting from the grid, which also changes the row order Prn takes.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_summery_moein);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved while closing, before FormClosed reports the form as closed.
        /// </summary>
        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the selected row's id with coding_search(3, id) and shows two description
        /// fields in the hidden labels. Both labels are cleared before the lookup, so a row with no
        /// match leaves them empty instead of showing the previous row's text.
        /// </summary>
        private void grid_summery_moein_SelectionChanged(object sender, EventArgs e)
        {
            long ab;
            DataSet s = new DataSet();
            if (grid_summery_moein.GetRow() == null) return;
            ab = Convert.ToInt64(grid_summery_moein.GetRow().Cells["id"].Value);
            s=db.coding_search(3 ,ab);
            lbl_kol.Text="";
            lbl_obdato.Text="";

            if (s.Tables.Count == 0) return;
            if (s.Tables[0].Rows.Count == 0)return;
            lbl_kol.Text = s.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = s.Tables[0].Rows[0]["sharh_kol"].ToString();
            s.Dispose();
            
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void grid_summery_moein_DoubleClick(object sender, EventArgs e)
        {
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
        /// A level change reloads at once, while an account change reloads only when comboBox1
        /// loses focus.
        /// </summary>
        private void cmb_level_SelectedIndexChanged(object sender, EventArgs e)
        {
            Func();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_moein_level_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, then lets the base Form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It wires the date boxes' Leave events to the _1 handlers, hides textBox1
        /// and textBox2, disables button1 and gives cmb_level its four levels. It also turns on
        /// KeyPreview, which summery_moein_KeyDown relies on.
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
            this.grid_summery_moein.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid_summery_moein.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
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
