/*
 * Shows per-level summary rows for a date range in a grid, and prints, exports or drills into
 * them. Leaving a date box or changing the level calls Func, which checks both dates, has Condi
 * build an exec string into field k, runs it through mainclass.selsql and binds the first returned
 * table to the grid. flag_load makes Func do nothing while it is 1, so the constructor and
 * Form1_Load can fill controls without starting a query. Prn fills a Stimulsoft template with the
 * grid's rows, and Prn_List prints the grid itself with a drawn title header. Double-click or
 * button1 opens summery_kol_level for the selected row's id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class summery_type_level : Form
    {
        public summery_type_level()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the visible date boxes from d1 and d2 and stores the DateTime strings in the
        /// hidden textBox1 and textBox2, which Condi and button1_Click_1 parse later.
        /// </summary>
        public summery_type_level(DateTime d1, DateTime d2,int koltype)
        {
            InitializeComponent();

            Date_From.Text = main.machdate(mainclass.ToSmalMiladiDate(d1.ToString()));
            Date_To.Text = main.machdate(mainclass.ToSmalMiladiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();

            // Because flag_load is set to 1 before Func runs, that Func call returns at once, and
            // Form1_Load also returns early and never resets the flag. While the flag stays 1,
            // Func does nothing.
            flag_load = 1;

            Func();
        }
        /// <summary>
        /// 1 means the controls are being set from code and Func must not query. 0 means user
        /// changes may refresh the grid.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// These fields hold the report titles read by gridEXPrintDocument1_PrintPage. Prn_Click
        /// uses local variables with the same names and leaves these fields unchanged.
        /// </summary>
        string title1;
        string title2;
        /// <summary>
        /// Set by a Shift key press on the print buttons. When true, Prn_List_Click shows a preview
        /// instead of printing directly, then clears the flag.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Reused on every Prn_List click. The grid and printer settings are reassigned each time
        /// before printing.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private AccessToDB db = new AccessToDB();

        /// <summary>
        /// Checks run in this order: flag_load, an empty From date, an empty To date, then a valid
        /// From date and a valid To date. Each failed check clears the grid. A failed date check
        /// also moves focus to that box and selects its text so the user can retype it.
        /// </summary>
        private void Func()
        {
            if (flag_load == 1) { }
            else if (string.IsNullOrEmpty((Date_From.Text.Trim())))
                grid_summery_type_level.DataSource = null;
            else if (string.IsNullOrEmpty((Date_To.Text.Trim())))
                grid_summery_type_level.DataSource = null;
            else if (!mainclass.chk_date_janus(Date_From))
            {
                grid_summery_type_level.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Date_To))
            {
                grid_summery_type_level.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
            }
            else
            {
                // Condi must run first because it writes the query or "err" into k. An "err"
                // returns and keeps whatever the grid showed before.
                Condi();
                if (k == "err")
                    return;
                DataSet ds = mainclass.selsql(k);
                // When the result set has no tables, the grid is cleared and not left bound to old
                // data.
                if (ds.Tables.Count > 0)
                {
                    grid_summery_type_level.DataSource = ds.Tables[0];

                }
                else
                {
                    grid_summery_type_level.DataSource = null;
                }
            }

        }

        public string bb = "";
        /// <summary>
        /// Holds the exec string Condi built for the current dates and level, or the text "err" if
        /// building it threw.
        /// </summary>
        public string k = "";

        public string z = "";

        /// <summary>
        /// Converts the entered dates with mainclass.ToSmalMiladiDate into the hidden boxes, parses
        /// them back as DateTime values and builds the exec call. Any exception, from conversion,
        /// parsing or a date string shorter than ten characters, sets k to "err".
        /// </summary>
        void Condi()
        {
            try
            {
                // This local hides the field z, so the field keeps its value here.
                string z = "";
                if (Date_From.Text.Trim() != "")
                {
                    textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();

                }
                if (Date_To.Text.Trim() != "")
                {
                    textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

                }

                // An empty date box skips its conversion above. The hidden box then keeps its
                // previous value, which is still parsed here.
                DateTime dFrom = Convert.ToDateTime(textBox1.Text);
                DateTime dTo = Convert.ToDateTime(textBox2.Text);
                // cmb_level has four items. Indexes 0 to 3 become levels 1 to 4, and with no
                // selection (-1) the level sent is 0.
                int koltype = cmb_level.SelectedIndex + 1;

                string sqlstr = "";

                // Substring(0, 10) keeps the first ten characters of the culture-formatted
                // DateTime, which drops the time part for a ten-character date format.
                sqlstr = "exec dbo.fn_summery_type_level @d1='" + dFrom.ToString().Substring(0, 10) + "',@d2='" + dTo.ToString().Substring(0, 10) + "',@lvl=" + koltype.ToString();

                  k = sqlstr;
            }
            catch (Exception)
            {
                k = "err";
            }

        }

       


        /// <summary>
        /// Applies user and grid settings first, so saved grid settings are loaded even when the
        /// form was opened with dates.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.grid_summery_type_level.LoadComponentSettings();
            }
            myclass.s.frm_load(this);


            // Form1_Load returns here for the constructor that takes dates. Otherwise the flag is
            // raised so the default values below do not trigger queries.
            if (flag_load == 1) return;
            flag_load = 1;


            // Setting the index fires cmb_level_SelectedIndexChanged and therefore Func, which
            // returns at once because flag_load is 1.
            cmb_level.SelectedIndex = 0;
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
          
            // From now on, user edits and level changes call Func. The first query runs only after
            // such an action, not on load.
            flag_load = 0;
        }

        private void Date_From_Leave(object sender, EventArgs e)
        {

            if (mainclass.chk_date_janus(Date_From))
                Func();

        }
        private void Date_To_Leave(object sender, EventArgs e)
        {

            if (mainclass.chk_date_janus(Date_To))
                Func();
        }

       

        private void comboBox1_Leave(object sender, EventArgs e)
        {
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
                grid_summery_type_level.Focus();
            }
        }

        /// <summary>
        /// Export is refused with a message when the grid has no rows.
        /// </summary>
        private void Send_to_exell_Click(object sender, EventArgs e)
        {
            if (grid_summery_type_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            myclass.s.sendToExcell(grid_summery_type_level);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_type_level.FilterMode == Janus.Windows.GridEX.FilterMode.Advanced)
                grid_summery_type_level.FilterMode = Janus.Windows.GridEX.FilterMode.None;
            else if (grid_summery_type_level.FilterMode == Janus.Windows.GridEX.FilterMode.None)
                grid_summery_type_level.FilterMode = Janus.Windows.GridEX.FilterMode.Advanced;

           
        }

        /// <summary>
        /// The Prn button's counterpart to shiftState: 1 makes the next Prn_Click open the print
        /// dialog form. It is set by the same Shift presses.
        /// </summary>
        int shiftstate = 0;

        private void Exit_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// A Shift press on Prn or Prn_List sets both shift flags, so either print button may then
        /// open its dialog. Left arrow moves focus in the order Prn, Prn_List, Send_to_exell, Exit.
        /// Setting IsInputKey lets the control treat the arrow as an input key.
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
        /// An empty From date only clears the grid. A valid From date refreshes the grid through
        /// Func, which checks both dates again.
        /// </summary>
        private void Date_From_Leave_1(object sender, EventArgs e)
        {
           myclass.s.leave(sender);
            if (string.IsNullOrEmpty((Date_From.Text.Trim())))
            {
                grid_summery_type_level.DataSource = null;
            }
            else if (mainclass.chk_date_janus(Date_From))
                Func();
        }

        /// <summary>
        /// The validity of Date_From decides whether Func runs. Func then checks both boxes itself.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty((Date_To.Text.Trim())))
            {
                // An empty To date resets the hidden To value to today's date, converted by the
                // same helper used for entered dates.
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                grid_summery_type_level.DataSource = null;
            }
            else if (mainclass.chk_date_janus(Date_From)) { Func(); }
            else
            {
                grid_summery_type_level.DataSource = null;
            }
        }

        /// <summary>
        /// Enter moves from From to To, and from To to the grid. SuppressKeyPress stops the Enter
        /// key from also reaching the edit box.
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Date_To.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
       grid_summery_type_level.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Prints through the summery_moein.mrt Stimulsoft template. It stops with a message when
        /// the grid is empty or the template is not found.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
          

            if (grid_summery_type_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            

            DataTable dt = new DataTable();


            // Takes the rows in the grid's current sort order, so the report lists rows as the
            // user sees them.
            dt = main.get_data_with_sort(grid_summery_type_level);


            if (dt.Rows.Count > 0)
            {
                RptClass rptcl = new RptClass();


                // Titles come from the first row of Get_title. When it returns no rows, both
                // titles stay empty.
                DataTable dt2 = rptcl.Get_title();
                string title1 = "";
                string title2 = "";

                string azD = "",taD="";

                azD = Date_From.Text;
                taD = Date_To.Text;


                if (dt2.Rows.Count > 0)
                {
                    title1 = dt2.Rows[0]["title1"].ToString();
                    title2 = dt2.Rows[0]["title2"].ToString();
                }
                try
                {
                    if (!objstimal.isReportExists("summery_moein.mrt"))
                    {
                        System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست summery_moein.mrt فایل\n!!!!توقف عملیات چاپ",mainclass.msgtitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    string file_add = main.getStimulReportsPath() + "summery_moein.mrt";
                    StiReport _Stimul_Report = new StiReport();
                    _Stimul_Report.Load(file_add);
                    // Fills the components named txt_title1, txt_title2, txt_azdat and txt_tadat
                    // with the titles and the dates as typed. Each cast assumes that component is
                    // a StiText.
                    foreach (Stimulsoft.Report.Components.StiComponent sc in _Stimul_Report.GetComponents())
                    {
                        if (sc.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)sc).Text = title1;
                        if (sc.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)sc).Text = title2;
                        if(sc.Name == "txt_azdat")
                            ((Stimulsoft.Report.Components.StiText)sc).Text = azD;
                        if (sc.Name == "txt_tadat")
                            ((Stimulsoft.Report.Components.StiText)sc).Text = taD;
                        

                    }
                    // The component texts are set before the data is registered.
                    _Stimul_Report.RegData(dt);

                    printer_Option.Set_Stimuls_printer_Option1(_Stimul_Report);

                    // After one dialog-based print the flag is reset, so the next click prints
                    // directly unless Shift is pressed again.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog frm = new frm_PrintDialog(_Stimul_Report);
                        myclass.s.showf(frm);

                    }
                    else
                    {
                        // Direct printing happens only when printer_Option.IPC() returns a
                        // positive value. Otherwise the click ends without printing.
                        if (printer_Option.IPC() > 0)
                        {
                            _Stimul_Report.PrinterSettings.ShowDialog = false;
                            _Stimul_Report.Print();
                        }
                    }


                }
                catch (Exception e3)
                {

                    System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "آوین", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(e3.Message), "");
                }


            }

        }
        /// <summary>
        /// Draws both titles centred across the page width. Landscape uses the paper height as the
        /// width. For example, a width of 827 and a text width of 200 give x = 413 - 100 = 313,
        /// with the text at y 25 and 55.
        /// </summary>
        void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int width = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen blackPen = new Pen(Color.Black, 2);
            Rectangle border = new Rectangle(35, 0, width - 65, 90);
            Font titrfont = new Font("Tahoma", 10, FontStyle.Bold);


            e.Graphics.DrawString(this.title1, titrfont, Brushes.Black,
                width / 2 - e.Graphics.MeasureString(title1, titrfont).Width / 2,
                25);


            e.Graphics.DrawString(this.title2, titrfont, Brushes.Black,
                width / 2 - e.Graphics.MeasureString(title2, titrfont).Width / 2,
                55);

        }

        /// <summary>
        /// Loads the titles into the fields before printing, because the PrintPage handler reads
        /// them from there.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_type_level.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            RptClass rptcl = new RptClass();


            DataTable dt = rptcl.Get_title();



            // With no title row, the fields keep the values from an earlier print, or null.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            gridexprintdoc.GridEX = grid_summery_type_level;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {

                // Preview is shown only after a Shift press on a print button, and the flag is
                // cleared after it closes. Print and preview errors are shown and logged.
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();
            }
            catch (Exception ex3)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex3.Message), mainclass.msgtitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex3.Message), "0");
            }

        }

        /// <summary>
        /// Because the form has KeyPreview set, Escape closes it even while a child control has
        /// focus.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Right-click opens a settings window bound to this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(grid_summery_type_level);
                frm.Show();
            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_type_level.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Pause calls a helper that removes the grid's sorts.
        /// </summary>
        private void grid_summery_moein_KeyDown(object sender, KeyEventArgs e)
        { 
            if(e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(grid_summery_type_level);
        }

        private void summery_moein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the per-level detail form for the current row. It needs at least one row and a
        /// current row (Row is not -1).
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (grid_summery_type_level.RowCount == 0)
                return;
            if (grid_summery_type_level.Row == -1)
                return;
            DateTime dFrom = Convert.ToDateTime(textBox1.Text);
            DateTime dTo = Convert.ToDateTime(textBox2.Text);
            // The id cell of the current row is converted with Convert.ToInt32, so a null or
            // non-numeric id throws here.
            int ckol = Convert.ToInt32(grid_summery_type_level.GetRow().Cells["id"].Value);

            // The mainclass.cup(342) permission check runs after the values are read and before
            // any form opens.
            if (!mainclass.cup(342))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            summery_kol_level frm;

            // Only one summery_kol_level is allowed. An open one is focused and gets no new
            // arguments.
            Form frmx = System.Windows.Forms.Application.OpenForms["summery_kol_level"];
            if (frmx != null)
            {
                frmx.Focus();
                return;
            }
            // The zero-based combo index is passed as it is, not the value plus one that Condi
            // sends as @lvl.
            int khkol1 = cmb_level.SelectedIndex;

            frm = new summery_kol_level(dFrom, dTo, ckol,khkol1);
            myclass.s.showf(frm);



        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Func();
        }

        private void grid_summery_kol_SelectionChanged(object sender, EventArgs e)
        {
         
        }

        private void grid_summery_type_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1(sender,e);
        }
        
        /// <summary>
        /// Each level change queries again, except while flag_load is 1.
        /// </summary>
        private void cmb_level_SelectedIndexChanged(object sender, EventArgs e)
        {
            Func();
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_type_level_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
