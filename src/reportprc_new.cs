/*
 * Drives a report form: it checks and styles its filter inputs, runs the report query and prints
 * or exports the grid of results. Each Enter and Leave handler passes its control to the helpers
 * on myclass.s so that they restyle it. Each combo-box Leave handler refuses typed text that
 * matches no item and sends focus back to the box. Text changes in several filters, and the lvl5
 * search button, set st.Text to "1". Shift on the print buttons sets shiftstate. The list print
 * reads title1 and title2 from RptClass and draws them on each page in
 * gridEXPrintDocument1_PrintPage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Drawing.Printing;


namespace CYVELIN
{
    public partial class reportprc : orginal1
    {
        /// <summary>
        /// Non-numeric input is rejected: the error is shown and the text is refocused and
        /// selected, so the user retypes before moving on. Valid input is restyled. A non-empty
        /// number is used to look up the dat column of mainfprc where idtot equals it, and that
        /// value becomes the Shamsi start date in tb_azdat.
        /// </summary>
        private void tb_azfa_Leave(object sender, EventArgs e)
        {
            // Trim is applied before both tests, so a box holding only spaces counts as empty,
            // skips the error and reaches the else branch.
            if (!String.IsNullOrEmpty(tb_azfa.Text.Trim())
                && !mainclass.IsNumeric(tb_azfa.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا شماره ثبت  را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azfa.Focus();
                tb_azfa.SelectAll();
            }
            else
            {
                // The leave styling runs before the empty test, so a cleared box is restyled even
                // though no lookup follows.
                myclass.s.leave(sender);
                if (tb_azfa.Text.Trim() == "") return;
                // DLookup returns the dat value as a string, and the condition is built from the
                // box's own Text.
                var dt = mainclass.DLookup("dat", "mainfprc", "idtot=" + tb_azfa.Text);
                DateTime s;
                // TryParse only decides whether to convert; the parsed s is not used, and
                // ToShamsiDate receives the original string. If the lookup yields nothing that
                // parses as a date, tb_azdat keeps its previous text.
                if (DateTime.TryParse(dt, out s))
                {
                    tb_azdat.Text = mainclass.ToShamsiDate(dt);
                }
            }
        }
        /// <summary>
        /// Works like tb_azfa_Leave, but the number comes from tb_tafa and the looked-up date goes
        /// into the end-date box tb_ta.
        /// </summary>
        private void tb_tafa_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(tb_tafa.Text.Trim())
                && !mainclass.IsNumeric(tb_tafa.Text.Trim(), "", 0, 0))
            {
                MessageBox.Show("لطفا شماره  موقت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tafa.Focus();
                tb_tafa.SelectAll();
            }
            else
            {
                myclass.s.leave(sender);
                if (tb_tafa.Text.Trim() == "") return;
                var dt = mainclass.DLookup("dat", "mainfprc", "idtot=" + tb_tafa.Text);
                DateTime s;
                if (DateTime.TryParse(dt, out s))
                {
                    tb_ta.Text = mainclass.ToShamsiDate(dt);
                }
            }
        }
        /// <summary>
        /// Text that matches no list item leaves SelectedIndex at -1, and that case is rejected.
        /// Empty text is accepted and only restyled. The early return skips the leave styling while
        /// focus is forced back.
        /// </summary>
        private void mcb_kala_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mcb_kala.Text))
            {
                if (mcb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_kala.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Same check as mcb_kala_Leave, applied to the anbar combo.
        /// </summary>
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mcb_anbar.Text))
            {
                if (mcb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_anbar.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Same check as mcb_kala_Leave, applied to the nam combo.
        /// </summary>
        private void mcb_nam_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mcb_nam.Text))
            {
                if (mcb_nam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_nam.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Unlike the other combo handlers, this one applies the leave styling first, so the box is
        /// restyled even when its value is then rejected and refocused.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(mcb_hazine.Text))
            {
                if (mcb_hazine.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_hazine.Focus();
                    return;
                }

            }
        }
        /// <summary>
        /// Delete hides the grid's current column on screen only; the bound data is untouched.
        /// Pause passes the grid to remove_gridex_sorts.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) if (dg_listreportprc.CurrentColumn != null) { dg_listreportprc.CurrentColumn.Visible = false; }
              if (e.KeyCode == Keys.Pause) {myclass.s.remove_gridex_sorts(dg_listreportprc); }
            }
        /// <summary>
        /// The arrow keys walk a focus chain. Leftward it runs bt_exit, bt_print, bt_printmoshtari,
        /// tb_azdat; Right goes back the other way and moves from bt_exit to the grid. IsInputKey =
        /// true makes the button treat the arrow as input, so the focus change made here stands.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_listreportprc.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Holding Shift while a key is pressed here records shiftstate = 1, which the print
            // code can read afterwards.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_printmoshtari.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Shift is recorded the same way as on bt_print, and the arrows continue the chain on
            // to the start-date box.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                tb_azdat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Delete clears the selection. The combo then holds no item, and its Leave check treats it
        /// as an empty filter.
        /// </summary>
        private void mcb_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_kala.SelectedIndex = -1;
            }
        }
        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_anbar.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// The setup order matters: the framework form hooks and user settings run first, then
        /// saved grid layout (only when globalvarable.grid_setting is on), today's Shamsi date in
        /// both date boxes, then hiding by feature checks. The user, group and extra lists load
        /// last.
        /// </summary>
        private void reportprc_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listreportprc.LoadComponentSettings();
            }
            tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            // KeyPreview lets the form receive key events before the focused control does.
            KeyPreview = true;
            // When cup(363) is false, the pric, tot_bay and pric2 columns are hidden, along with
            // textBox2 and tb_sumbay.
            if (!(mainclass.cup(363)))
            {
                dg_listreportprc.RootTable.Columns["pric"].Visible = false;
                dg_listreportprc.RootTable.Columns["tot_bay"].Visible=false ;
                textBox2.Visible = false;
                dg_listreportprc.RootTable.Columns["pric2"].Visible=false ;
                tb_sumbay.Visible=false ;
              
            }
            // With active_lot at 0, both lot columns are hidden.
            if (globalvarable.active_lot == 0)
            {
                dg_listreportprc.RootTable.Columns["lot_bay"].Visible = false;
                dg_listreportprc.RootTable.Columns["lot_seal"].Visible = false;
            }
            // When cup(331) is false, the sodt column and the three totals boxes textBox3 to
            // textBox5 are hidden.
            if (!(mainclass.cup(331)))
            {
                dg_listreportprc.RootTable.Columns["sodt"].Visible = false;
                textBox3.Visible = false;
                textBox4.Visible = false;
                textBox5.Visible = false;
            }

            // Both of these blocks test vers == 6. The first hides the tasvie filter and its
            // label; the second hides the group-by box and the exp_dat column.
            if (globalvarable.vers == 6)
            {
                label18.Visible = false;
                cmb_tasvie.Visible = false;
            }
            if (globalvarable.vers == 6)
            {
                  dg_listreportprc.GroupByBoxVisible = false;
                dg_listreportprc.RootTable.Columns["exp_dat"].Visible = false;
            }

            select_user();
            select_group();

            set_extra_factor();
        }
        private void reportprc_Leave(object sender, EventArgs e)
        {
        }
        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_azfa_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_tafa_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_hazine_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// The grid uses the grid-specific dg_e and dg_l helpers rather than the generic enter and
        /// leave.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listreportprc);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listreportprc);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit );
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit );
        }
        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print );
        }
        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print );
        }
        private void bt_printmoshtari_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printmoshtari );
        }
        private void bt_printmoshtari_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printmoshtari );
        }
        /// <summary>
        /// st uses the tb_ew and tb_lw pair instead of enter and leave.
        /// </summary>
        private void st_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(st);
        }
        private void st_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(st);
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// This button runs selsql2 directly, without the date checks that uiButton2 makes before
        /// selsql.
        /// </summary>
        private void bt_printmoshtari_Click(object sender, EventArgs e)
        {
            selsql2();
        }
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_visitor.SelectedIndex = -1;
            }
        }
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(mcb_visitor.Text))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Any edit to this filter sets st to "1". The cmb_kalagroup, cmb_tasvie, lvl5 and lvl6
        /// handlers and the editBox1 button do the same.
        /// </summary>
        private void mcb_visitor_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_nam.SelectedIndex = -1;
            }
        }
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_hazine.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// A right click opens a modeless frmgridxsetting bound to this grid, so the form stays
        /// usable while it is open.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_listreportprc);
                fg.Show();
            }
        }
        /// <summary>
        /// frm_close runs after the form has closed; the layout was saved earlier, in
        /// reportprc_FormClosing.
        /// </summary>
        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void cmb_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_kalagroup.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Same validation pattern as mcb_kala_Leave, applied to the product-group combo.
        /// </summary>
        private void cmb_kalagroup_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cmb_kalagroup.Text))
            {
                if (cmb_kalagroup.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_kalagroup.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        private void cmb_kalagroup_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Runs for every printed page. It computes the page width from the paper size; in
        /// landscape that is the paper's Height, because the size is given in portrait terms. It
        /// then centres title1 at y 25 and title2 at y 55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintCollapsedRows = true;
            int wIdth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                wIdth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                wIdth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2f);
            Rectangle rect = new Rectangle(35, 0, wIdth - 65, 90);

            Font HeaderFont = new Font("Tahoma", 10, FontStyle.Bold);
            // The x position is half the page width less half the text width. For example, width
            // 827 and a text 200 wide give 827/2 = 413 (integer division), then 413 - 100 = 313.
            e.Graphics.DrawString(title1, HeaderFont, Brushes.Black, (wIdth / 2) - (e.Graphics.MeasureString(title1, HeaderFont).Width / 2), 25);

            e.Graphics.DrawString(title2, HeaderFont, Brushes.Black, (wIdth / 2) - (e.Graphics.MeasureString(title2, HeaderFont).Width / 2), 55);

        }
        /// <summary>
        /// Reads the two header titles from the first row of Get_title and sets up the grid print
        /// document. It then either opens a maximised preview or prints straight away. The title
        /// lookup runs outside the try block, so an empty result throws before printing starts.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            RptClass Obj = new RptClass();
            DataTable dt = new DataTable();
            dt = Obj.Get_title();
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            PrinterSettings pSd = gridexprintdoc.PrinterSettings;
            // The top margin of 110 moves the grid output down, leaving the band where PrintPage
            // draws the titles.
            pSd.DefaultPageSettings.Margins.Top = 110;
            gridexprintdoc.PrinterSettings = pSd;
            // Groups and records are collapsed on screen, while PrintHierarchical and
            // PrintCollapsedRows make the printout include the collapsed rows as well.
            dg_listreportprc.GroupMode = GroupMode.Expanded;
            dg_listreportprc.CollapseGroups();
            dg_listreportprc.CollapseRecords();
            gridexprintdoc.GridEX = dg_listreportprc;
            gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintHierarchical = true;
            gridexprintdoc.PrintCollapsedRows = true;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            this.prntprewdialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            try
            {
                // When shiftState is true the preview is shown and the flag is reset, so the next
                // click prints directly unless it is set again.
                if (shiftState == true)
                {

                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                    gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                // Any failure in the preview or in printing is shown to the user and logged,
                // together with the form name and this method name.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", ex.Message.setlenformsg(), "0");
            }
        }
        private void textBox2_Click(object sender, EventArgs e)
        {
        }
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void cmb_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_tasvie.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// As in mcb_hazine_Leave, the styling comes before the check, so a rejected value has
        /// already been restyled.
        /// </summary>
        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(cmb_tasvie.Text))
            {
                if (cmb_tasvie.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا وضعیت پرداخت را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_tasvie.Focus();
                    return;
                }

            }
        }
        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Needs a current grid row, since Row is below 0 when there is none, and cup(67) must be
        /// true. The cod and idanbar cells of that row are converted to integers and passed into a
        /// new totcardex form, which opens centred. Cells that do not hold integer text make
        /// Convert.ToInt32 throw.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listreportprc.Row < 0) return;
            if (!(mainclass.cup(67)))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            var idt = Convert.ToInt32(dg_listreportprc.GetRow().Cells["cod"].Value.ToString());
            var idc = Convert.ToInt32(dg_listreportprc.GetRow().Cells["idanbar"].Value.ToString());
            // The object initializer sets Text on controls that already exist inside the new form,
            // before showf_center shows it.
            totcardex ch = new totcardex() {
                tb_idanbar_kardex = { Text = idc.ToString() },
                tb_idkala_kardex = { Text = idt.ToString() }
            };
            myclass.s.showf_center(ch);



        }
        private void btn_send_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown.
            myclass.s.sendToExcell(dg_listreportprc);
        }
        private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        private void label21_Click(object sender, EventArgs e)
        {

        }
        private void dg_listreportprc_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }
        private void label20_Click(object sender, EventArgs e)
        {

        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void lvl5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                lvl5.SelectedIndex = -1;
            }
        }
        private void lvl6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                lvl6.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Same validation as mcb_visitor_Leave, applied to the lvl5 combo.
        /// </summary>
        private void lvl5_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lvl5.Text))
            {
                if (lvl5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    lvl5.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Same validation as mcb_visitor_Leave, applied to the lvl6 combo.
        /// </summary>
        private void lvl6_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lvl6.Text))
            {
                if (lvl6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    lvl6.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }
        private void lvl5_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void lvl6_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void cmb_kalagroup_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void mcb_hazine_FontChanged(object sender, EventArgs e)
        {

        }
        private void lvl5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void lvl6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        /// These totals boxes only receive focus styling; nothing is validated on leave.
        /// </summary>
        private void ntb_sum_numbf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sum_numbkharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sum_visits_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void txt_sumnumb_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void textBox4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sum_seal_khales_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sum_ptk_bay_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_sum_ptk_seal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void ntb_sum_numbf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_sum_numbkharid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_sum_visits_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void txt_sumnumb_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void textBox4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_sum_seal_khales_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_sum_ptk_bay_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_sum_ptk_seal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        /// <summary>
        /// Both dates must be non-empty and must pass chk_date_janus before selsql runs. Each
        /// failure moves focus to the box at fault and returns early; most failures also clear the
        /// grid's DataSource.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_azdat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                dg_listreportprc.DataSource = null;
                return;
            }
            if (!mainclass.chk_date_janus(tb_azdat))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                tb_azdat.SelectAll();
                dg_listreportprc.DataSource = null;
                return;
            }
            if (String.IsNullOrEmpty(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                return;
            }
            // Here the end date is checked for format. An invalid value is selected so that it can
            // be overwritten.
            if (!mainclass.chk_date_janus(tb_ta))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                tb_ta.SelectAll();
                dg_listreportprc.DataSource = null;
                return;
            }
            selsql();

        }
        private void label17_Click(object sender, EventArgs e)
        {

        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        /// <summary>
        /// Opens the search form modally with arguments 5 and 0 and reads the result from its Tag.
        /// The text "enything" clears lvl5 and editBox1. Any other value is converted to an integer
        /// and set as lvl5.Value, and editBox1 then shows lvl5's text. For example, a Tag of "12"
        /// sets lvl5.Value to 12.
        /// </summary>
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search s = new search(5, 0);
            s.Owner = this;
            s.StartPosition = FormStartPosition.CenterParent;
            s.ShowDialog();
            // Tag must hold text; a null Tag throws here, and a non-numeric value other than
            // "enything" throws at Convert.ToInt32 below.
            var b = s.Tag.ToString();
            if (b == "enything")
            {
                lvl5.SelectedIndex = -1;
                editBox1.Text = "";
                return;
            }
            lvl5.Value = Convert.ToInt32(b);
            editBox1.Text = lvl5.Text;
        }


      }
}
