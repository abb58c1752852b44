/*
 * Lists the rows returned by dbo.fn_summery_tafseal for a date range, optionally narrowed to one
 * kol and one obdato, and lets the user print, export or open a row. Func is the single refresh
 * path: it checks both date boxes, has Condi rebuild the SQL text in bb and k, runs k through
 * mainclass.selsql and binds the first table to the grid. Leaving a date box or either combo, or
 * changing cmb_obdato's index, calls Func again. The hidden textBox1 and textBox2 hold the dates
 * as converted by mainclass.ToSmalMiladiDate, and Condi cuts them to 10 characters for the query.
 * Printing has two paths, Prn_List through GridEXPrintDocument and Prn through a Stimulsoft
 * report; Shift flags pick a preview or direct print.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    
    public partial class summery_Tafseal : Form
    {
        /// <summary>
        /// Set by a Shift key press on the form, Prn or Prn_List; Prn_List_Click reads it to show
        /// the preview dialog instead of printing at once, and clears it only on that preview path.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// One preview dialog and one print document are kept for the form's lifetime and reused on
        /// every Prn_List click.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Separate from shiftState: Prn_Click reads this one, and a value of 1 opens
        /// frm_PrintDialog instead of printing directly, after which it is reset to 0.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// Filled from RptClass.Get_title in Prn_List_Click just before printing, and read by the
        /// PrintPage handler to draw the page header.
        /// </summary>
        private string title1, title2;
        AccessToDB db = new AccessToDB();

        /// <summary>
        /// bb holds the bare select on fn_summery_tafseal and k the statement actually run; both
        /// are overwritten by Condi on each refresh.
        /// </summary>
        public string bb = "";
        public string k = "";
        public string z = "";
        public summery_Tafseal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form already filtered by a date range and one obdato id, and loads the grid
        /// right away, before the Load event runs.
        /// </summary>
        public summery_Tafseal(DateTime d1,DateTime d2, int idmoin)
        {
            InitializeComponent();
            Date_From.Text = mainclass.ToShamsiDate(d1);
            Date_To.Text = mainclass.ToShamsiDate(d2);
            // The obdato list must be loaded before SelectedValue is assigned, or the id has no item
            // to match.
            db.Select_obdato(cmb_obdato, 0);
            cmb_obdato.SelectedValue = idmoin;
            // These raw values are replaced in Condi, which rebuilds textBox1 and textBox2 from
            // the date boxes before the query is built.
            textBox1.Text = d1.ToString();
            textBox2.Text = d2.ToString();
            flag_load = 1;
            // comboBox1 has no list at this point, so its SelectedIndex is -1 and Condi adds only
            // the idmoin filter.
            Func();

        }
        /// <summary>
        /// An invalid start date is reported before the end date is checked, so only one box is
        /// focused; in both failure cases the grid is emptied rather than left showing rows from an
        /// earlier range.
        /// </summary>
        private void Func()
        {
            if (mainclass.chk_date_janus(Date_From) == false)
            {
                grid_summery_tafseal.DataSource = null;
                Date_From.Focus();
                Date_From.SelectAll();
            }
            else if (mainclass.chk_date_janus(Date_To) == false)
            {
                grid_summery_tafseal.DataSource = null;
                Date_To.Focus();
                Date_To.SelectAll();
            }
            else
            {
                Condi();
                DataSet ds = mainclass.selsql(k);
                // A result with no table at all leaves the grid without a source instead of
                // throwing on Tables[0].
                if (ds.Tables.Count > 0)
                {
                    grid_summery_tafseal.DataSource = ds.Tables[0];
                }
                else
                {
                    grid_summery_tafseal.DataSource = null;
                }
            }
    }
        /// <summary>
        /// Builds the query text from the current control values. For example, with kol id 12 and
        /// obdato id 305 chosen, crit1 becomes "(idkol =12) and (idmoin =305)" and k ends with "
        /// where (idkol =12) and (idmoin =305)".
        /// </summary>
        private void Condi()
        {
            string crit1 = "";
            // An empty date box leaves the matching hidden text box as it was, so the query then
            // uses its previous value.
            if (Date_From.Text.Trim() != "")
            {
                textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            }
            if (Date_To.Text.Trim() != "")
            {
                textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
            }
            if (comboBox1.SelectedIndex != -1)
            {
                // SelectedValue is converted to Int64 before it is written into the text, so the
                // filter always holds a plain number.
                crit1 = "(idkol =" + Convert.ToInt64(comboBox1.SelectedValue).ToString() + ")";
            }
            if (cmb_obdato.SelectedIndex != -1)
            {
                // When both combos are set, the two filters are joined with "and", so the rows
                // must match the kol and the obdato.
                if (crit1.Length == 0) crit1 = "(idmoin =" + Convert.ToInt64(cmb_obdato.SelectedValue).ToString() + ")"; else crit1 = crit1 + " and (idmoin =" + Convert.ToInt64(cmb_obdato.SelectedValue).ToString() + ")";
            }
            // mande is shown as an absolute value and tsh carries its sign as one of two labels; a
            // zero balance takes the first label, the same as a negative one. Substring(0, 10)
            // requires each hidden text box to hold at least 10 characters.
            bb = @"SELECT id, msharh, nam, bed, bas, ABS(mande) AS mande, cod, CASE WHEN mande <= 0 THEN 'بستانکار' ELSE 'بدهکار' END AS tsh FROM   dbo.fn_summery_tafseal('" +
             textBox1.Text.ToString().Substring(0, 10) + "','" + textBox2.Text.ToString().Substring(0, 10) + "')";
            // k is the statement Func runs. It is bb plus a where clause only when a kol or obdato
            // is chosen, and both are rebuilt on every call.
            k = bb;
            if (string.IsNullOrEmpty(crit1.Trim()) == false)
            {
                k = bb + " where " + crit1;
            }
        }
        /// <summary>
        /// Runs the shared per-form setup first, so saved grid settings and form state are applied
        /// whether or not the constructor already loaded data.
        /// </summary>
        private void summery_kol_Load(object sender, System.EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                grid_summery_tafseal.LoadComponentSettings();
            }
                    myclass.s.frm_load(this);
            // When the form was opened through the date and obdato constructor, this return keeps
            // those dates and that obdato selection. Only the default path loads the kol list,
            // clears both combos and sets both dates to today.
            if (flag_load == 1) return;
      
            db.Select_kol(comboBox1);
            db.Select_obdato(cmb_obdato, 0);
            comboBox1.SelectedIndex = -1;
            cmb_obdato.SelectedIndex = -1;
            // Both dates start at today, passed through main.machdate; the grid stays empty until
            // a Leave or index change calls Func.
            Date_From.Text = main.machdate(mainclass.ShamsiDateNow());
            Date_To.Text = main.machdate(mainclass.ShamsiDateNow());
            textBox1.Text = mainclass.ToSmalMiladiDate(Date_From.Text.Trim()).ToString();
            textBox2.Text = mainclass.ToSmalMiladiDate(Date_To.Text.Trim()).ToString();
        }

        private void Date_From_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            
            // Clearing the start date empties the grid and textBox1; a date that fails
            // chk_date_janus does nothing here, so the previous rows stay visible.
            if (string.IsNullOrEmpty(Date_From.Text.Trim()))
            {
                grid_summery_tafseal.DataSource = null;
                textBox1.Text = "";
                return;
            }
            else if (mainclass.chk_date_janus(Date_From)) Func();
        }

        private void Date_To_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Unlike Date_From_Leave, an empty end date resets textBox2 to today instead of
            // clearing it, and an invalid end date also empties the grid.
            if (string.IsNullOrEmpty(Date_To.Text.Trim()))
            {
                grid_summery_tafseal.DataSource = null;
                textBox2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
            }
            else if (mainclass.chk_date_janus(Date_To))
            {
                Func();
            }
            else
            {
                grid_summery_tafseal.DataSource = null;
            }
        }

        /// <summary>
        /// Every exit from the kol combo refreshes the grid, whether or not the selection changed.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {   
            myclass.s.leave(sender);

            Func();
        }

        /// <summary>
        /// Return moves through the filters in order Date_From, Date_To, comboBox1, then the grid;
        /// SuppressKeyPress stops the key from also reaching the edit box.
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
                comboBox1.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Draws the two title lines centred across the page. w is the paper width in hundredths of
        /// an inch, taken from Height when landscape; for example w = 827 and a title 200 units
        /// wide gives x = 827 / 2 - 100 = 313.5.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int w = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Width;            
            Pen p = new Pen(Color.Black, 2);
            Rectangle rect = new Rectangle(35, 0, w - 65, 90);
            Font fonttitre = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, fonttitre, Brushes.Black, w / 2 - e.Graphics.MeasureString(title1, fonttitre).Width / 2,25);
            e.Graphics.DrawString(title2, fonttitre, Brushes.Black, w / 2 - e.Graphics.MeasureString(title2, fonttitre).Width / 2, 55);
        }

        private void Prn_List_Click(object sender, EventArgs e)
        {

            

            // An empty grid shows a message and stops before any printer or title work.
            if (grid_summery_tafseal.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");

                return;
            }
            RptClass b = new RptClass();
            System.Data.DataTable dtt = new System.Data.DataTable();
            dtt = b.Get_title();
            // Get_title must return at least one row here; Prn_Click checks the row count, this
            // path does not.
            title1 = dtt.Rows[0]["title1"].ToString();
            title2 = dtt.Rows[0]["title2"].ToString();

            // The handler is attached to the shared print document on each click, and the titles
            // are stored in fields because the handler reads them only while the pages print.
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

            gridexprintdoc.GridEX = grid_summery_tafseal;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            try
            {
                if (shiftState == true)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else gridexprintdoc.Print(); //Function for print without print preview
            }
            catch (Exception ex)
            {
                // Print failures are shown and logged under the name bt_printlist_Click(), not
                // this method's name.
                MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void Send_to_exell_Click(object sender, EventArgs e)
        {

            if (grid_summery_tafseal.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");

                return;
            }
            else myclass.s.sendToExcell(grid_summery_tafseal);
        }

        /// <summary>
        /// Switches the grid's filter row on and off; any other FilterMode value is left unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (grid_summery_tafseal.FilterMode == FilterMode.Automatic) grid_summery_tafseal.FilterMode = FilterMode.None;
            else if (grid_summery_tafseal.FilterMode == FilterMode.None) grid_summery_tafseal.FilterMode = FilterMode.Automatic;
        }

        /// <summary>
        /// IsInputKey is set so the arrow key is handled here as input. Across the bottom row, Left
        /// steps Prn, Prn_List, Send_to_exell, button1, Exit and wraps from Exit back to Prn; Right
        /// steps the other way.
        /// </summary>
        private void Prn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) { shiftstate = 1; shiftState = true; }
            if (e.KeyCode == Keys.Left) { Prn_List.Focus(); e.IsInputKey = true; }

        }

        private void Send_to_exell_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { button1.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { Prn_List.Focus(); e.IsInputKey = true; }

        }

        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { Exit.Focus(); e.IsInputKey = true; }
        }

        private void Prn_List_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) { shiftstate = 1; shiftState = true; }
            if (e.KeyCode == Keys.Left) { Send_to_exell.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { Prn.Focus(); e.IsInputKey = true; }
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any control.
        /// </summary>
        private void summery_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                grid_summery_tafseal.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prints through the Stimulsoft file summery_tafseal.mrt using the grid's rows in their
        /// current sort order, as returned by main.get_data_with_sort.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {
            if (grid_summery_tafseal.RowCount == 0)
            {
                MessageBox.Show("جدول خالي است");

                return;
            }
            System.Data.DataTable dtbl2;

            dtbl2 = main.get_data_with_sort(grid_summery_tafseal);
            if (dtbl2.Rows.Count > 0)
            {
                RptClass b = new RptClass();
                System.Data.DataTable dtt = new System.Data.DataTable();
                dtt = b.Get_title();
                string DF, DT, OBDATO;
                string title1M = "";
                string title2M = "";
                // Values for the report text boxes are copied before the try; txt_moein receives
                // comboBox1's text.
                DF = Date_From.Text;
                DT = Date_To.Text;
                OBDATO = comboBox1.Text;
               

                if (dtt.Rows.Count > 0)
                {
                    title1M = dtt.Rows[0]["title1"].ToString();
                    title2M = dtt.Rows[0]["title2"].ToString();

                }



                try
                {


                    // A missing report file stops printing with a message; the return inside try
                    // skips the catch.
                    if (!objstimal.isReportExists("summery_tafseal.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست summery_tafseal.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string reppa;
                    reppa = main.getStimulReportsPath() + @"summery_tafseal.mrt";
                    Stimulsoft.Report.StiReport rprt_c1 = new Stimulsoft.Report.StiReport();
                    rprt_c1.Load(reppa);
                    // Matches report components by name and writes the values into them; each
                    // named component is cast with as, so a component of another type gives null,
                    // and the resulting exception is handled by the catch below.
                    foreach (Stimulsoft.Report.Components.StiComponent sti in rprt_c1.GetComponents())
                    {
                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_title1") (sti as Stimulsoft.Report.Components.StiText).Text = title1M;
                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_title2") (sti as Stimulsoft.Report.Components.StiText).Text = title2M;

                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_azdat") (sti as Stimulsoft.Report.Components.StiText).Text = DF;
                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_tadat") (sti as Stimulsoft.Report.Components.StiText).Text = DT;

                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_moein") (sti as Stimulsoft.Report.Components.StiText).Text = OBDATO;



                        if ((sti as Stimulsoft.Report.StiBase).Name == "txt_dat_now") (sti as Stimulsoft.Report.Components.StiText).Text = mainclass.ShamsiDateNow();
                    }
                    rprt_c1.RegData(dtbl2);
                    printer_Option.Set_Stimuls_printer_Option1(rprt_c1);
                    frm_PrintDialog prnfrm;
                    // With Shift held, the report opens in frm_PrintDialog; otherwise it prints
                    // directly with no printer dialog, and only when printer_Option.IPC() returns
                    // more than zero.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        prnfrm = new frm_PrintDialog(rprt_c1);
                        myclass.s.showf(prnfrm);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            rprt_c1.PrinterSettings.ShowDialog = false;
                            rprt_c1.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the report path ends in the same printer message and a log
                    // entry.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
                }
            }
        }

        private void Exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { Prn.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { button1.Focus(); e.IsInputKey = true; }
        }
        #region Setting
        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void grid_summery_tafseal_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frst = new frmgridxsetting(grid_summery_tafseal);
                frst.Show();
            }
        }
        #endregion

        private void grid_summery_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
             // The Pause key removes all sorts from the grid.
             if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(grid_summery_tafseal);
        }

        private void summery_Tafseal_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved on FormClosing, before FormClosed calls frm_close.
        /// </summary>
        private void summery_Tafseal_FormClosing(object sender, FormClosingEventArgs e)
        {
           CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cmb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Func();
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The obdato list is reloaded for the chosen kol, and the old obdato selection is dropped
            // because it may not belong to the new kol.
            int id_kol = Convert.ToInt32(comboBox1.SelectedValue);
            db.Select_obdato(cmb_obdato, id_kol);
            cmb_obdato.SelectedIndex = -1;
        }

        /// <summary>
        /// Needs rows and a current row; the id is read before the permission check cup(307), and
        /// only a permitted user gets viewSarfasl opened for that id.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

             if (grid_summery_tafseal.RowCount == 0 ) return;
           if (grid_summery_tafseal.Row <0) return;
            int id = Convert.ToInt32(grid_summery_tafseal.GetRow().Cells["id"].Value);
            if (mainclass.cup(307) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            viewSarfasl fa = new viewSarfasl(id, 0);
            myclass.s.showf(fa);
        }
        /// <summary>
        /// This is set to 1 only by the date and obdato constructor.
        /// </summary>
        int flag_load = 0;

        /// <summary>
        /// Shows the kol and obdato descriptions for the current row's id, found through
        /// db.coding_search(4, id).
        /// </summary>
        private void grid_summery_tafseal_SelectionChanged(object sender, EventArgs e)
        {
            long m;
            DataSet dset_search = new DataSet();
           

           
            if (this.grid_summery_tafseal.GetRow() == null) return;

            m = Convert.ToInt64(this.grid_summery_tafseal.GetRow().Cells["id"].Value);

            dset_search = db.coding_search(4, m);
            // The labels are cleared before the checks, so a lookup with no table or no row leaves
            // them blank instead of showing the previous row's text.
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (dset_search.Tables.Count == 0)
                return;

            if (dset_search.Tables[0].Rows.Count == 0)
                return;

            lbl_kol.Text = dset_search.Tables[0].Rows[0]["sharh_kol"].ToString();
            lbl_obdato.Text = dset_search.Tables[0].Rows[0]["sharh_obdato"].ToString();
            dset_search.Dispose();
        }

        /// <summary>
        /// Double-clicking a row runs the same path as button1, permission check included.
        /// </summary>
        private void grid_summery_tafseal_DoubleClick(object sender, EventArgs e)
        {
            button1_Click_1(sender, e);
        }

        /// <summary>
        /// Leaving the obdato combo refreshes the grid even when its selection is unchanged.
        /// </summary>
        private void cmb_obdato_Leave(object sender, EventArgs e)
        {


            myclass.s.leave(sender);
           
             Func();
            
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

        private void cmb_obdato_Enter(object sender, EventArgs e)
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

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox1.SelectedIndex == -1)
            {
                // With no kol chosen, the obdato list is emptied, so no obdato filter can apply.
                cmb_obdato.DataSource = null;
            }
            else
            {
                // Changing cmb_obdato's index runs Func through cmb_obdato_SelectedIndexChanged.
                // Clearing it here, before and after the new source is set, means the list is
                // refreshed with only the kol filter.
                cmb_obdato.SelectedIndex = -1;
                int selid;
                selid = Convert.ToInt32(comboBox1.SelectedValue);
                DataSet list_faslcur = new DataSet();

                // The kol id is written into the query text; kol 12 gives "select id,msharh from
                // obdato where idkol=12".
                list_faslcur = mainclass.selsql("select id,msharh from obdato where idkol=" + selid);
                cmb_obdato.DataSource = list_faslcur.Tables[0];
                cmb_obdato.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Any change of index, including the -1 resets in comboBox1_SelectedIndexChanged, runs a
        /// full refresh.
        /// </summary>
        private void cmb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            Func();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this );
        }

        /// <summary>
        /// Each resize calls ResumeLayout, which also runs any pending layout.
        /// </summary>
        private void summery_Tafseal_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void button1_PreviewKeyDown_1(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { Exit.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { Send_to_exell.Focus(); e.IsInputKey = true; }
        }

        /// <summary>
        /// Shift is recorded at form level too, so both print buttons see it whichever control has
        /// focus.
        /// </summary>
        private void summery_Tafseal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) { shiftstate = 1; shiftState = true; }
        }

        /// <summary>
        /// Return here acts as Tab and moves focus to the next control in tab order.
        /// </summary>
        private void cmb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; SendKeys.Send("{Tab}"); }
        }

    
    }
}
