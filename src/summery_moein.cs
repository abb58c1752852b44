/*
 * Shows rows from the SQL function dbo.fn_summery_obdato for a date range in a Janus grid,
 * optionally limited to the top-level account picked in comboBox1. The user types Shamsi dates
 * into Date_From and Date_To. Condi converts them to Gregorian text kept in the hidden textBox1
 * and textBox2 and builds the query into field k. Func checks both dates, then runs k and binds
 * the first table. Leaving a date box, changing the combo and the argument constructor all requery
 * through Func. A Shift press sets flags that make the next print open a dialog instead of
 * printing directly, and the detail button opens summery_Tafseal for the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class summery_moein : Form
    {
        /// <summary>
        /// Set to 1 only by the argument constructor, so that Form1_Load returns before it resets
        /// the combo and dates the constructor already filled.
        /// </summary>
        private int flag_load = 0;
        /// <summary>
        /// Set together with shiftstate when Shift is pressed; only Prn_List_Click reads and clears
        /// this flag.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// title1 and title2 are filled in Prn_List_Click before printing and drawn at the top of
        /// each page by gridEXPrintDocument1_PrintPage.
        /// </summary>
        string title1;
        string title2;
        int gidkol;
        /// <summary>
        /// Created once per form instance and reused on every list print.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Set together with shiftState; only Prn_Click reads and resets it, so each print button
        /// consumes its own flag.
        /// </summary>
        int shiftstate = 0;
        AccessToDB db = new AccessToDB();
        public string bb = "";
         /// <summary>
         /// Holds the last SQL text built by Condi; Func passes it straight to mainclass.selsql.
         /// </summary>
         public string k = "";
         public string z = "";
        #region
        public summery_moein()
        {
            InitializeComponent();
        }
        #endregion
        #region
        /// <summary>
        /// Opens the form already filtered: both dates and the account are set and the query runs
        /// before the form is shown. The hidden boxes get the raw DateTime.ToString(), not the
        /// Condi format, until Condi overwrites them.
        /// </summary>
        public summery_moein(DateTime d1, DateTime d2, int idkol)
        {
            InitializeComponent();
            Date_From.Text = main.machdate(mainclass.ToShamsiDate(d1.ToString()));
            Date_To.Text = main.machdate(mainclass.ToShamsiDate(d2.ToString()));
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();
            db.Select_kol(comboBox1);
            gidkol = idkol;
            comboBox1.SelectedValue = idkol;
            // Must be set before the form loads, so that Form1_Load keeps these values.
            flag_load = 1;
            Func();

        }
        #endregion
        #region
        /// <summary>
        /// Validates the From date first, then the To date; the first invalid one clears the grid,
        /// takes focus and is selected for retyping, and no query runs.
        /// </summary>
        void Func()
        {

            if (!mainclass.chk_date_janus(Date_From))
            {
                grid_summery_moein.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (!mainclass.chk_date_janus(Date_To))
            {
                grid_summery_moein.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
            }


            else
            {
                Condi();
                DataSet ds = mainclass.selsql(k);
                // A query that returns no table leaves the grid empty rather than showing stale
                // rows.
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
        #endregion
        #region
        /// <summary>
        /// Builds k from the current dates and combo selection. It writes nothing to the grid and
        /// has no return value; Func reads k afterwards.
        /// </summary>
        void Condi()
        {
            string id_full = "";
            string s = "";

            // An empty date box leaves the previous Gregorian text in the hidden box unchanged.
            if (Date_From.Text.Trim() != "")
            {
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            }
            if (Date_To.Text.Trim() != "")
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }
            // With no account selected (index -1), id_full stays empty and the query gets no WHERE
            // clause.
            if (((comboBox1.SelectedIndex == -1)))
            {
            }
            else
            {
                // id_full starts empty here, so only the first branch runs; the "and" branch joins
                // further conditions.
                if (id_full.Length == 0) id_full = "(idkol =" + comboBox1.SelectedValue.ToString().Trim() + ")";
                else id_full = id_full + " and (idkol =" + comboBox1.SelectedValue.ToString().Trim() + ")";
            }

            // Substring(0, 10) requires each hidden date text to be at least 10 characters, or it
            // throws ArgumentOutOfRangeException. Quotes are doubled inside the literals. The CASE
            // labels a row with the first label when mande <= 0 and the second otherwise, and ABS
            // makes the shown mande non-negative: mande -150 gives 150 with the first label, mande
            // 0 also gets the first label, and mande 40 gives 40 with the second.
            s = "SELECT     id,bed, bas, ABS(mande) AS mande, cod, CASE WHEN mande <= 0 THEN 'بستانکار' ELSE 'بدهکار' END AS tsh, msharh, idmoin FROM         dbo.fn_summery_obdato('" + textBox1.Text.ToString().Substring(0, 10).Replace("'", "''") + "','" + textBox2.Text.ToString().Substring(0, 10).Replace("'", "''") + "')";

            k = s;

            if (!(string.IsNullOrEmpty(id_full.Trim())))
            {
                k = s + " where " + id_full;
            }

        }
        #endregion

        /// <summary>
        /// Applies user and grid settings and registers the form on every load. Only a form opened
        /// with the parameterless constructor then resets the combo to no selection and both dates
        /// to today.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_summery_moein.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            if (flag_load == 1) return;
            db.Select_kol(comboBox1);
            comboBox1.SelectedIndex = -1;
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            // Keeps the hidden Gregorian dates in step with today's Shamsi dates, because the
            // detail button reads them without going through Condi.
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();

        }

        /// <summary>
        /// Requeries only when the From date passes the check; invalid text leaves the grid as it
        /// is.
        /// </summary>
        private void Date_From_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_From)) Func();

        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            if (mainclass.chk_date_janus(Date_To)) Func();

        }

        /// <summary>
        /// Runs the shared leave handling first, then requeries, so a combo change is applied even
        /// when no SelectedIndexChanged fired.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            Func();

        }

        private void Date_From_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Date_To.Focus();
            }
        }

        private void Date_To_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// Refuses to export an empty grid and shows a message instead.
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
        /// Toggles the grid's filter row between Automatic and None; any other FilterMode value is
        /// left unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.FilterMode == FilterMode.Automatic)
                grid_summery_moein.FilterMode = FilterMode.None;
            else if (grid_summery_moein.FilterMode == FilterMode.None)
                grid_summery_moein.FilterMode = FilterMode.Automatic;

        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Buttons are laid out right to left, so Left walks Prn (x 840) → Prn_List (752) →
        /// Send_to_exell (682) → Exit (507). Setting IsInputKey lets the button receive the arrow
        /// as input instead of the default focus handling.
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
        /// An empty From date clears both the grid and the hidden Gregorian From date. A valid date
        /// requeries, and an invalid one only clears the grid, because Func would also move focus
        /// back.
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
            if (mainclass.chk_date_janus(Date_From))
            {
                Func();
            }
            else
            {
                grid_summery_moein.DataSource = null;

            }
        }

        /// <summary>
        /// An empty To date clears the grid but keeps textBox2. Otherwise Func runs, and it
        /// validates both dates again before querying.
        /// </summary>
        private void Date_To_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                grid_summery_moein.DataSource = null;
                return;

            }
            if (mainclass.chk_date_janus(Date_From))
            {
                Func();
            }
            else
            {
                grid_summery_moein.DataSource = null;

            }

        }

        /// <summary>
        /// SuppressKeyPress keeps Enter from reaching the edit box. Enter then moves focus along
        /// From → To → combo → grid (see comboBox1_KeyDown).
        /// </summary>
        private void Date_From_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Date_To.Focus();
            }
        }

        private void Date_To_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                comboBox1.Focus();
            }
        }

        /// <summary>
        /// Prints through the Stimulsoft report file rather than the grid itself. The rows come in
        /// the grid's current sort order, and the report's named text boxes get the titles, the
        /// date range, the account text and today's Shamsi date.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                DataTable dt = new DataTable();
                dt = main.get_data_with_sort(grid_summery_moein);
                if (dt.Rows.Count > 0)
                {
                    RptClass r = new RptClass();
                    DataTable dt2 = r.Get_title();
                    string s1, s2, s3;
                    string strtitle1 = "", strtitle2 = "";
                    s1 = Date_From.Text;
                    s2 = Date_To.Text;
                    s3 = comboBox1.Text;
                    // Without a title row, both report titles stay empty instead of failing.
                    if (dt2.Rows.Count > 0)
                    {
                        strtitle1 = dt2.Rows[0]["title1"].ToString();
                        strtitle2 = dt2.Rows[0]["title2"].ToString();
                    }
                    try
                    {
                        // Stops before loading when the report file is missing from the reports
                        // path.
                        if (!objstimal.isReportExists("summery_moein.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست summery_moein.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                        string findpath;
                        findpath = main.getStimulReportsPath() + "summery_moein.mrt";
                        Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();

                        stireport.Load(findpath);
                        foreach (Stimulsoft.Report.Components.StiComponent stiComponent in stireport.GetComponents())
                        {
                            if (stiComponent.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = strtitle1;
                            if (stiComponent.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = strtitle2;
                            if (stiComponent.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = s1;
                            if (stiComponent.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = s2;
                            if (stiComponent.Name == "txt_moein") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = s3;
                            if (stiComponent.Name == "txt_dat_now") ((Stimulsoft.Report.Components.StiText)stiComponent).Text = mainclass.ShamsiDateNow();

                        }
                        stireport.RegData(dt);
                        printer_Option.Set_Stimuls_printer_Option1(stireport);
                        // After a Shift press, the user picks printer options in frm_PrintDialog
                        // and the flag is cleared. Otherwise the report prints without a dialog,
                        // and only when printer_Option.IPC() returns more than 0.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frmpd = new frm_PrintDialog(stireport);
                            myclass.s.showf(frmpd);


                        }
                        else
                        {
                            if (printer_Option.IPC() > 0)
                            {
                                stireport.PrinterSettings.ShowDialog = false;
                                stireport.Print();
                            }
                        }


                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(err.Message), "");
                    }

                }

            }
        }

        /// <summary>
        /// PaperSize is stored in portrait orientation, so landscape uses its Height as the page
        /// width. Each title is centred as pageWidth/2 − textWidth/2 with integer halving of the
        /// width: pageWidth 827 and text width 200 give x = 413 − 100 = 313. The titles are drawn
        /// at y 25 and 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int pageWidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape) pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else pageWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen p = new Pen(Color.Black, 2);
            Rectangle r = new Rectangle(35, 0, pageWidth - 65, 90);
            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, f, Brushes.Black, (pageWidth) / 2 - (e.Graphics.MeasureString(title1, f).Width) / 2, 25);
            e.Graphics.DrawString(title2, f, Brushes.Black, (pageWidth) / 2 - (e.Graphics.MeasureString(title2, f).Width) / 2, 55);

        }

        /// <summary>
        /// Prints the grid directly through GridEXPrintDocument with the company titles drawn by
        /// the PrintPage handler. After a Shift press it shows a maximized preview and clears
        /// shiftState; otherwise it prints straight away. Errors are shown and logged.
        /// </summary>
        private void Prn_List_Click(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");
                return;
            }
            else
            {
                RptClass r = new RptClass();
                DataTable dt2 = new DataTable();
                dt2 = r.Get_title();
                // Reads row 0 of the title table, outside the try block.
                title1 = dt2.Rows[0]["title1"].ToString();
                title2 = dt2.Rows[0]["title2"].ToString();
                gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
                gridexprintdoc.GridEX = grid_summery_moein;
                gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
                
                prntprewdialog.Document = gridexprintdoc;
                gridexprintdoc.ExpandFarColumn = false;
                ((Form)prntprewdialog).WindowState = FormWindowState.Maximized;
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
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");

                }

            }
        }

        /// <summary>
        /// Fires even when a child control has focus, because the designer sets KeyPreview.
        /// </summary>
        private void summery_moein_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// A right click opens the grid settings window non-modally for this grid.
        /// </summary>
        private void grid_summery_moein_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ob = new frmgridxsetting(grid_summery_moein);
                ob.Show();

            }
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                grid_summery_moein.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The Pause key removes every sort from the grid.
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
        /// Saves the form settings while the form still exists; FormClosed then unregisters it.
        /// </summary>
        private void summery_moein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void summery_moein_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the detail form for the current grid row. It needs at least one row and a current
        /// row, and it uses the hidden Gregorian dates and the row's id cell. Access needs
        /// permission 342. An already open summery_Tafseal is only focused, keeping its old dates
        /// and id.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (grid_summery_moein.RowCount == 0)
                return;
            if (grid_summery_moein.Row == -1)
                return;

            DateTime d1, d2;
            // Convert.ToDateTime parses the hidden boxes, so their text must stay a parseable
            // date.
            d1 = Convert.ToDateTime(textBox1.Text);
            d2 = Convert.ToDateTime(textBox2.Text);

            int idmin;
            idmin = Convert.ToInt32(grid_summery_moein.GetRow().Cells["id"].Value);
            if (!(mainclass.cup(342)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form ff = Application.OpenForms["summery_Tafseal"];
            if (ff != null)
            {
                ff.Focus();
                return;
            }

            summery_Tafseal frm = new summery_Tafseal(d1, d2, idmin);
            myclass.s.showf(frm);
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any change of account, including clearing it, requeries through Func.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
                Func();
        }

        /// <summary>
        /// Shows two descriptions for the selected row's id from db.coding_search(3, id). Both
        /// labels are cleared first, so they stay blank when the lookup returns no table or no row.
        /// </summary>
        private void grid_summery_moein_SelectionChanged(object sender, EventArgs e)
        {
            long id = 0;
            DataSet ds1 = new DataSet();

            id = Convert.ToInt64(grid_summery_moein.GetRow().Cells["id"].Value);

            ds1 = db.coding_search(3, id);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (ds1.Tables.Count == 0) return;
            if (ds1.Tables[0].Rows.Count == 0) return;

            lbl_kol.Text = ds1.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = ds1.Tables[0].Rows[0]["sharh_kol"].ToString();

            ds1.Dispose();

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double click behaves exactly like the detail button, including its row and permission
        /// checks.
        /// </summary>
        private void grid_summery_moein_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1(sender, e);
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

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void grid_summery_moein_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void summery_moein_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// A Shift press anywhere on the form arms both print flags, so the next print from either
        /// button shows its dialog or preview.
        /// </summary>
        private void summery_moein_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
                shiftState = true;
            }

        }

    }
}
