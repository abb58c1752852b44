/*
 * Event handlers for a report form that filters records, shows them in the dg_listreportprc_avma
 * grid, prints them, exports them and opens detail forms for a chosen row. Filter inputs come in
 * pairs: a combo box holds the selection, and an edit box opens a modal search dialog whose Tag is
 * copied into that combo. Changing a filter sets st.Text to "1". Leaving a combo with text that
 * matches no item is refused. uiButton2_Click checks the two date boxes before it calls selsql,
 * and the print path loads the title fields before PrintPage draws them on each page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class extract_avma : orginal1
    {
        /// <summary>
        /// Delete sets SelectedIndex to -1, so the combo has no selection. The Leave handler
        /// accepts that state only when the text is empty as well.
        /// </summary>
        private void cmb_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.cmb_kalagroup.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Non-empty text with SelectedIndex -1 means the typed text matched no list item. The
        /// handler warns, puts focus back and returns before myclass.s.leave, so that call runs
        /// only for an empty box or a real selection.
        /// </summary>
        private void cmb_kalagroup_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_kalagroup.Text))
            {
                if (this.cmb_kalagroup.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.cmb_kalagroup.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Marks a filter change by setting st.Text to "1", as the other change handlers on this
        /// form do.
        /// </summary>
        private void cmb_kalagroup_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        /// <summary>
        /// Draws the two report titles centred near the top of every printed page. It reads title1
        /// and title2, which bt_printlist_Click must fill before printing starts.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            this.gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.gridexprintdoc.PrintCollapsedRows = true;
            int logowidth = 0;
            // In landscape the paper is turned, so the printed width is the paper's Height. For an
            // 827-wide portrait sheet and a title measured at 200, x = 827 / 2 - 100 = 413 - 100 =
            // 313, because logowidth / 2 is integer division.
            if (this.gridexprintdoc.DefaultPageSettings.Landscape)
                logowidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Height;


            else
                logowidth = this.gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen p = new Pen(Color.Black, 2.0f);
            Rectangle recheader = new Rectangle(35, 0, logowidth - 65, 90);
           
            Font fonttitle = new Font("Tahoma", 10, FontStyle.Bold);
            // The titles go at y 25 and y 55. Both lie above the 110 top margin that
            // bt_printlist_Click sets, so they fall in the band above the margin.
            e.Graphics.DrawString(this.title1, fonttitle, System.Drawing.Brushes.Black, logowidth / 2 - e.Graphics.MeasureString(this.title1, fonttitle).Width / 2, 25);
            e.Graphics.DrawString(this.title2, fonttitle, System.Drawing.Brushes.Black, logowidth / 2 - e.Graphics.MeasureString(this.title2, fonttitle).Width / 2, 55);
        }

        /// <summary>
        /// Loads the titles, sets up printer and grid options, hooks the page handler, then either
        /// previews or prints straight away. Any exception from previewing or printing is shown and
        /// logged, but the setup steps before the try block are not covered.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {

            RptClass rp = new RptClass();
            DataTable dttitle = new DataTable();
            dttitle = rp.Get_title();
            // Rows[0] requires Get_title to return at least one row. The two values are kept in
            // fields because the PrintPage handler reads them later, once per page.
            title1 = dttitle.Rows[0]["title1"].ToString();
            title2 = dttitle.Rows[0]["title2"].ToString();
            this.gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            // The settings object is taken out, its top margin set to 110 and assigned back. That
            // margin leaves room for the titles drawn by gridEXPrintDocument1_PrintPage.
            System.Drawing.Printing.PrinterSettings ps = this.gridexprintdoc.PrinterSettings;
            ps.DefaultPageSettings.Margins.Top = 110;
            this.gridexprintdoc.PrinterSettings = ps;
            // The grid is put in expanded group mode and its groups and records are collapsed
            // before it is handed to the print document as the grid to print.
            dg_listreportprc_avma.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            dg_listreportprc_avma.CollapseGroups();
            dg_listreportprc_avma.CollapseRecords();
            this.gridexprintdoc.GridEX = dg_listreportprc_avma;
            this.gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.gridexprintdoc.PrintHierarchical = true;
            this.gridexprintdoc.PrintCollapsedRows = true;
            // Attaching gridEXPrintDocument1_PrintPage makes the title drawing run on each page of
            // the job, both in preview and in direct print.
            gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(gridEXPrintDocument1_PrintPage);

            this.prntprewdialog.Document = this.gridexprintdoc;
            this.gridexprintdoc.ExpandFarColumn = false;
            this.prntprewdialog.WindowState = FormWindowState.Maximized;

            try
            {
                // When shiftState is true the maximised preview dialog opens instead of printing.
                // The flag is then reset to false, so the preview applies to this one click only.
                if (this.shiftState)
                {
                    this.prntprewdialog.ShowDialog();
                    this.shiftState = false;
                }
                else
                    this.gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                // The message goes through extention.setlenformsg both for the box shown to the
                // user and for the log entry. The log entry also records the form name and this
                // method's name.
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void textBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the focused control to myclass.s.enter, as the other Enter handlers here do.
        /// </summary>
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.cmb_tasvie.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same rule as the product group combo: unmatched text keeps focus in the box and skips
        /// myclass.s.leave.
        /// </summary>
        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_tasvie.Text))
            {
                if (this.cmb_tasvie.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا وضعیت پرداخت را با دقت وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.cmb_tasvie.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        /// <summary>
        /// Works only when the grid has a current row (Row &gt;= 0) and mainclass.cup(67) returns
        /// true. It then opens a totcardex form pre-filled with that row's cod and idanbar values.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listreportprc_avma.Row >= 0)
            {
                if (mainclass.cup(67) == false)
                {
                    System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                // Both cells must hold text that parses as Int32, or Convert.ToInt32 throws. The
                // values are parsed first and then written back as text into the new form's two
                // boxes.
                int cod = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["cod"].Value.ToString());
                int cod_anbar = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["idanbar"].Value.ToString());
                totcardex frm1 = new totcardex();
                frm1.tb_idanbar_kardex.Text = cod_anbar.ToString();
                frm1.tb_idkala_kardex.Text = cod.ToString();
                myclass.s.showf_center(frm1);
            }
        }

        /// <summary>
        /// Hands the whole results grid to myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportprc_avma);
        }

        /// <summary>
        /// Calls myclass.s.save_form_setting with this form while it is closing.
        /// </summary>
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

        /// <summary>
        /// Delete clears the lvl5 selection. The paired editBox1 text is cleared only by
        /// editBox1_KeyDown.
        /// </summary>
        private void lvl5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.lvl5.SelectedIndex = -1;
            }
        }

        private void lvl6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.lvl6.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Unmatched text in lvl5 is refused on leave the same way as in the other combos. The
        /// early return keeps focus in the box.
        /// </summary>
        private void lvl5_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lvl5.Text))
            {
                if (this.lvl5.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.lvl5.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Same leave rule for lvl6, showing the same warning text as lvl5.
        /// </summary>
        private void lvl6_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lvl6.Text))
            {
                if (this.lvl6.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.lvl6.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);
        }

        private void lvl5_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void lvl6_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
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
        /// These Enter handlers differ only in their control and all forward the sender to
        /// myclass.s.enter.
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

        /// <summary>
        /// These Leave handlers run no checks and only forward the sender to myclass.s.leave.
        /// </summary>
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
        /// Checks tb_azdat and then tb_ta, first for an empty value and then with
        /// mainclass.chk_date_janus. The first failure shows a message and stops. The empty-tb_ta
        /// branch keeps the grid's data, while the other three failure branches set DataSource to
        /// null. selsql runs only when both dates pass.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_azdat.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_azdat.Focus();
                this.dg_listreportprc_avma.DataSource = null;
            }
            else if (!mainclass.chk_date_janus(tb_azdat))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_azdat.Focus();
                // SelectAll after Focus highlights the whole rejected date, so the next typing
                // replaces it.
                this.tb_azdat.SelectAll();
                this.dg_listreportprc_avma.DataSource = null;
            }
            else if (string.IsNullOrEmpty(this.tb_ta.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_ta.Focus();

            }
            else if (!mainclass.chk_date_janus(tb_ta))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_ta.Focus();
                this.tb_ta.SelectAll();
                this.dg_listreportprc_avma.DataSource = null;
            }
            else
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
        /// Opens search(5, 0) modally and reads its Tag after it closes. "enything" clears both
        /// lvl5 and editBox1. Any other value is parsed as an integer and becomes lvl5.Value.
        /// </summary>
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            this.st.Text = "1";
            search frm1 = new search(5, 0);

            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

            string cod;
            // Tag must be non-null once the dialog closes, since ToString is called on it
            // directly.
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                lvl5.SelectedIndex = -1;
                editBox1.Text = "";

            }
            else
            {
                // The value is assigned before the text is read, so editBox1 shows the text of the
                // item just selected. For example, a Tag of "12" sets lvl5.Value to 12 and copies
                // that item's text.
                lvl5.Value = Convert.ToInt32(cod);
                editBox1.Text = lvl5.Text;

            }

        }

        /// <summary>
        /// Delete clears both the edit box and lvl5, so they stay in step. F4 runs the search
        /// through editBox1_ButtonClick with null arguments, which works because that handler never
        /// reads sender or e.
        /// </summary>
        private void editBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox1.Text = "";
                lvl5.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox1_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Same Delete and F4 keys for the editBox2 and lvl6 pair.
        /// </summary>
        private void editBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox2.Text = "";
                lvl6.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox2_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Same search pattern with search(6, 0), filling lvl6 and mirroring its text in editBox2.
        /// </summary>
        private void editBox2_ButtonClick(object sender, EventArgs e)
        {

            this.st.Text = "1";
            search frm1 = new search(6, 0);

            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                lvl6.SelectedIndex = -1;
                editBox2.Text = "";

            }
            else
            {
                lvl6.Value = Convert.ToInt32(cod);
                editBox2.Text = lvl6.Text;

            }

        }

        /// <summary>
        /// Search with search(1, 0) fills mcb_kala and copies its text into editBox3, or clears
        /// both on "enything".
        /// </summary>
        private void editBox3_ButtonClick(object sender, EventArgs e)
        {
            this.st.Text = "1";
            search frm1 = new search( 1,0);

            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.Owner = this;
            frm1.ShowDialog();

            string cod;

            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                mcb_kala.SelectedIndex = -1;
                editBox3.Text = "";

            }
            else
            {
                mcb_kala.Value = Convert.ToInt32(cod);
                editBox3.Text = mcb_kala.Text;
            }
        }

        /// <summary>
        /// Search with search(7, 0) fills cmb_kalagroup and copies its text into editBox5.
        /// </summary>
        private void editBox5_ButtonClick(object sender, EventArgs e)
        {

            this.st.Text = "1";
            search frm1 = new search(7, 0);

            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                cmb_kalagroup.SelectedIndex = -1;
                editBox5.Text = "";

            }
            else
            {
                cmb_kalagroup.Value = Convert.ToInt32(cod);
                editBox5.Text = cmb_kalagroup.Text;

            }

        }

        /// <summary>
        /// Search with search(2, 0) fills mcb_nam and copies its text into editBox4.
        /// </summary>
        private void editBox4_ButtonClick(object sender, EventArgs e)
        {
            this.st.Text = "1";
            search frm1 = new search(2, 0);

            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                mcb_nam.SelectedIndex = -1;
                editBox4.Text = "";

            }
            else
            {
                mcb_nam.Value = Convert.ToInt32(cod);
                editBox4.Text = mcb_nam.Text;

            }
        }

        /// <summary>
        /// Search with search(4, 0) fills mcb_visitor. Unlike the others it sets no StartPosition
        /// and instead sets Top from editBox6.Top and Left from mcb_visitor.Left.
        /// </summary>
        private void editBox6_ButtonClick(object sender, EventArgs e)
        {
            this.st.Text = "1";
            search frm1 = new search(4, 0);
            frm1.Owner = this;
            frm1.Top = editBox6.Top;
            frm1.Left = mcb_visitor.Left;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                mcb_visitor.SelectedIndex = -1;
                editBox6.Text = "";

            }
            else
            {
                mcb_visitor.Value = Convert.ToInt32(cod);
                editBox6.Text = mcb_visitor.Text;

            }
        }

        /// <summary>
        /// Delete and F4 for the editBox3 and mcb_kala pair, following the same pattern as
        /// editBox1_KeyDown.
        /// </summary>
        private void editBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox3.Text = "";
                mcb_kala.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox3_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Delete and F4 for the editBox5 and cmb_kalagroup pair.
        /// </summary>
        private void editBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox5.Text = "";
                cmb_kalagroup.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox5_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Delete and F4 for the editBox4 and mcb_nam pair.
        /// </summary>
        private void editBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox4.Text = "";
                mcb_nam.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox4_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Delete and F4 for the editBox6 and mcb_visitor pair.
        /// </summary>
        private void editBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                editBox6.Text = "";
                mcb_visitor.SelectedIndex = -1;

            }
            if (e.KeyCode == Keys.F4)
            {
                editBox6_ButtonClick(null, null);
            }
        }

        private void reportprc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void cmb_user_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        /// <summary>
        /// Delete clears the cmb_user selection. cmb_user_Leave has no unmatched-text check, unlike
        /// the other combo Leave handlers.
        /// </summary>
        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_user.SelectedIndex = -1;
            }
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox5_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        /// <summary>
        /// Search with search(8, 0) fills cmb_kalagroup2 and copies its text into editBox7. This
        /// handler does not set st.Text itself; editBox7_TextChanged does so when the text changes.
        /// </summary>
        private void editBox7_ButtonClick(object sender, EventArgs e)
        {
            search frm1 = new search(8, 0);

            frm1.Owner = this;
            frm1.StartPosition = FormStartPosition.CenterParent;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                cmb_kalagroup2.SelectedIndex = -1;
                editBox7.Text = "";

            }
            else
            {
                cmb_kalagroup2.Value = Convert.ToInt32(cod);
                editBox7.Text = cmb_kalagroup2.Text;
            }
        }

        private void editBox7_TextChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_anbar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void mcb_hazine_ValueChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void mcb_anbar_ValueChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void cmb_user_ValueChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        private void cmb_tasvie_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.st.Text = "1";
        }

        /// <summary>
        /// Acts only when the clicked column's key is "sodt". A row whose stut2 value is 1 must
        /// pass both mainclass.cup(363) and mainclass.cup(331) before show_fifo_reportprc opens for
        /// the row's id. Any other stut2 value shows a plain message box instead.
        /// </summary>
        private void dg_listreportprc_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
              if (dg_listreportprc_avma.CurrentColumn.Key == "sodt")
              { 
            // stut2 is parsed with Convert.ToInt32 before the comparison, so its cell must hold
            // integer text.
            int stut = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["stut2"].Value.ToString());
            if(stut==1)
            {
                if (mainclass.cup(363) == false)
                {
                    System.Windows.Forms.MessageBox.Show("شما مجوز مشاهده قیمتهای خرید را نداریذ ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                if (mainclass.cup(331) == false)
                {
                    System.Windows.Forms.MessageBox.Show("شما مجوز مشاهده سود کالاها را نداریذ ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                int id = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["id"].Value.ToString());
                // The detail form takes this form's Left and Width and is placed vertically at the
                // cursor's screen Y, so it opens across the form near the click.
                show_fifo_reportprc frm3 = new show_fifo_reportprc(id);
                frm3.Left = this.Left;
                frm3.Width = this.Width;
                frm3.Top = System.Windows.Forms.Cursor.Position.Y;
                frm3.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("جزئیات خرید تنها برای ردیفهای فروش قابل مشاهده است");
            }
              }
        }


        /// <summary>
        /// Search with search(13, 0), positioned at tb_group's Top and Left. Unlike the other
        /// searches it writes the parsed Tag to mcb_group.SelectedValue rather than Value.
        /// </summary>
        private void tb_group_ButtonClick(object sender, EventArgs e)
        {

            this.st.Text = "1";
            search frm1 = new search(13, 0);

            frm1.Owner = this;
            frm1.Top = tb_group.Top;
            frm1.Left = tb_group.Left;
            frm1.ShowDialog();

            string cod;
            cod = frm1.Tag.ToString();

            if (cod == "enything")
            {
                mcb_group.SelectedIndex = -1;
                tb_group.Text = "";
            }
            else
            {
                mcb_group.SelectedValue = Convert.ToInt32(cod);
                tb_group.Text = mcb_group.Text;
            }
        }

        /// <summary>
        /// Delete clears tb_group and mcb_group together. F4 opens the same search through
        /// tb_group_ButtonClick with null arguments.
        /// </summary>
        private void tb_group_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                tb_group.Text = "";
                mcb_group.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.F4)
            {
                tb_group_ButtonClick(null, null);
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container only when called with disposing true and
        /// the container exists, then always passes the call to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
