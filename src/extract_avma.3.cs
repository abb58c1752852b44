/*
 * Runs a filterable report screen over the grid dg_listreportprc_avma, with printing, Excel export
 * and drill-down forms opened from grid rows. Several filters pair a combo box with an edit box
 * whose button or F4 key opens a search dialog that writes the chosen id back into the combo.
 * Filter edits and search-dialog picks set st.Text to "1". Focus moves go through the shared
 * myclass.s.enter and myclass.s.leave helpers, and several combos refuse unmatched typed text on
 * leave. uiButton2_Click checks both dates before calling selsql, and bt_printlist_Click loads
 * title1 and title2 before the PrintPage handler draws them as a page header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using System.Data.Sql;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Kiccc.Ing.PcPos;
using System.Data.Common;
using TosanProtocol;

namespace CYVELIN
{
    public partial class extract_avma : orginal1
    {

        /// <summary>
        /// Builds the designer controls only; no report data is loaded until uiButton2_Click passes
        /// its date checks.
        /// </summary>
        public extract_avma()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delete clears the selection by setting SelectedIndex to -1. Enter is marked
        /// SuppressKeyPress so the control never acts on it, and a Tab keystroke is queued with
        /// SendKeys so focus moves to the next control in tab order. The same Enter-to-Tab rule
        /// recurs in the KeyDown handlers below.
        /// </summary>
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_hazine.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A right click opens the grid settings form bound to this grid. Show is modeless, so each
        /// right click opens another settings window while the report stays usable.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_listreportprc_avma);
                fgs.Show();
            }

        }

      
        

        /// <summary>
        /// FormClosed fires after FormClosing, so myclass.s.save_form_setting in
        /// reportprc_FormClosing has already run when myclass.s.frm_close is called here.
        /// </summary>
        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
            
        /// <summary>
        /// Delete empties the group filter by clearing the selection; unlike mcb_hazine, Enter gets
        /// no special handling here.
        /// </summary>
        private void cmb_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_kalagroup.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Refuses free text that names no list item. Non-empty text with SelectedIndex -1 shows an
        /// error, puts focus back and returns before myclass.s.leave, so the shared leave step runs
        /// only for a real pick or an empty box. Example: a partial name that matches nothing keeps
        /// the user in the combo, while clearing the text lets them leave.
        /// </summary>
        private void cmb_kalagroup_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cmb_kalagroup.Text) && cmb_kalagroup.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_kalagroup.Focus();
                return;
            }
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Every text edit sets st.Text to "1", the same marker the other filter handlers in this
        /// file set.
        /// </summary>
        private void cmb_kalagroup_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Draws the two title lines centred across the paper on each printed page. PaperSize
        /// reports portrait dimensions, so in landscape its Height is the horizontal extent.
        /// Example: portrait A4 has Width 827 hundredths of an inch; a title measuring 200 wide
        /// starts at 827 / 2 - 200 / 2 = 413 - 100 = 313, the first division being integer. The
        /// lines sit at y 25 and 55, inside the top margin of 110 set in bt_printlist_Click, so the
        /// grid body starts below them.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Reapplies expanded grouping and printing of collapsed rows while pages are produced,
            // matching the settings made before printing started.
            gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintCollapsedRows = true;
            int PaperWidth;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                PaperWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else PaperWidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            //Pen
            Pen MyPen = new Pen(Color.Black, 2);

            //Rectangles
            Rectangle rect1 = new Rectangle(35, 0, PaperWidth - 65, 90);

           

            //title1
            Font font = new Font("Tahoma", 10, FontStyle.Bold);

            e.Graphics.DrawString(title1, font, System.Drawing.Brushes.Black, PaperWidth / 2 - e.Graphics.MeasureString(title1, font).Width / 2, 25);
            e.Graphics.DrawString(title2, font, System.Drawing.Brushes.Black, PaperWidth / 2 - e.Graphics.MeasureString(title2, font).Width / 2, 55);
        }
        /// <summary>
        /// Header text for the printout. bt_printlist_Click fills both from the first row of
        /// RptClass.Get_title and the PrintPage handler reads them, so they must be set before
        /// printing starts.
        /// </summary>
        string title1, title2;
        /// <summary>
        /// Prepares the grid print document and then either previews or prints it. The title row is
        /// read first so the header has text. Get_title must return at least one row: Rows[0] on an
        /// empty table throws here, before the try block below.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            //------------عنوان فروشگاه-------------
            RptClass objClass = new RptClass();
            DataTable tblShop = new DataTable();
            tblShop = objClass.Get_title();
            title1 = tblShop.Rows[0]["title1"].ToString();
            title2 = tblShop.Rows[0]["title2"].ToString();

            //-------------------------------------
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            PrinterSettings printerSettings = gridexprintdoc.PrinterSettings;
            printerSettings.DefaultPageSettings.Margins.Top = 110;
            gridexprintdoc.PrinterSettings = printerSettings;
            // Groups and records are collapsed on screen, but PrintHierarchical and
            // PrintCollapsedRows below still make the printout include the hidden rows.
            dg_listreportprc_avma.GroupMode = GroupMode.Expanded;
            dg_listreportprc_avma.CollapseGroups();
            dg_listreportprc_avma.CollapseRecords();
            gridexprintdoc.GridEX = dg_listreportprc_avma;
            gridexprintdoc.GridEX.GroupMode = GroupMode.Expanded;
            gridexprintdoc.PrintHierarchical = true;
            gridexprintdoc.PrintCollapsedRows = true;
            // Attaches the header painter; the event fires for each page the document prints.
            gridexprintdoc.PrintPage += gridEXPrintDocument1_PrintPage;

            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                // shiftState chooses the output. When it is set, the maximised preview dialog
                // opens modally and the flag is reset to false after the dialog closes. Otherwise
                // the document goes straight to the printer.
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
                // Preview and print errors are shown to the user and logged with the form name,
                // the method name and the message passed through extention.setlenformsg.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");

            }
        }

        private void textBox2_Click(object sender, EventArgs e)
        {

        }

       
       

        /// <summary>
        /// Focus entry goes through the shared myclass.s.enter helper, like every other Enter
        /// handler in this file.
        /// </summary>
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Delete clears the selection and Enter becomes a Tab, as in mcb_hazine_KeyDown.
        /// </summary>
        private void cmb_tasvie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_tasvie.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same rule as cmb_kalagroup_Leave: non-empty text with no selected item is refused and
        /// focus returns to the combo.
        /// </summary>
        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(cmb_tasvie.Text) && cmb_tasvie.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا وضعیت پرداخت را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tasvie.Focus();
                return;
            }
            myclass.s.leave(sender);
        }

        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

      

        /// <summary>
        /// Opens the totcardex form for the current grid row. Nothing happens without a current row
        /// (Row below 0), and it stops with an error when mainclass.cup(67) is false. The row's cod
        /// and idanbar cells are parsed as integers, so a missing or non-numeric cell value throws.
        /// An object initializer writes them into the new form's tb_idkala_kardex and
        /// tb_idanbar_kardex boxes before myclass.s.showf_center shows it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listreportprc_avma.Row < 0) { return; }
            if (!mainclass.cup(67))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                       MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);
                return;
            }
            int id = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["cod"].Value.ToString());
            int idanbar = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["idanbar"].Value.ToString());
            myclass.s.showf_center(new totcardex { tb_idanbar_kardex = { Text = idanbar.ToString() }, tb_idkala_kardex = { Text = id.ToString() } });
        }

        /// <summary>
        /// Hands the grid control to myclass.s.sendToExcell for export.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportprc_avma);
        }




        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved while the form and its
        /// controls still exist.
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
        /// Delete clears lvl5; lvl5 and lvl6 also have the edit-box pickers editBox1 and editBox2
        /// bound to them.
        /// </summary>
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
        /// Same free-text check as the other Leave handlers. lvl5 and lvl6 show the same message
        /// text.
        /// </summary>
        private void lvl5_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lvl5.Text) && lvl5.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lvl5.Focus();
                return;
            }
            myclass.s.leave(sender);
        }

        private void lvl6_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lvl6.Text) && lvl6.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                lvl6.Focus();
                return;
            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Text edits on lvl5 and lvl6 also set st.Text to "1".
        /// </summary>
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
        /// From here on, each summary box only routes focus changes through myclass.s.enter and
        /// myclass.s.leave and holds no other logic.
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
        /// Matching leave side for the summary boxes, always calling myclass.s.leave with no
        /// validation.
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
        /// Validates the date range before loading. tb_azdat must be filled and pass
        /// mainclass.chk_date_janus, and then tb_ta must do the same. The checks run in that order,
        /// and the first failure shows an error, moves focus to the failing box and ends the chain.
        /// selsql therefore runs only when both dates are present and accepted. Example: an empty
        /// tb_azdat stops at the first branch even if tb_ta is also wrong.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_azdat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                // Setting DataSource to null removes rows from an earlier query, so a rejected
                // start date leaves no old result on screen.
                dg_listreportprc_avma.DataSource = null;
            }
            else if (!mainclass.chk_date_janus(tb_azdat))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                // Selecting the whole text lets the user retype the rejected date at once.
                tb_azdat.SelectAll();
                dg_listreportprc_avma.DataSource = null;
            }
            else if (String.IsNullOrEmpty(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
            }
            else if (!mainclass.chk_date_janus(tb_ta))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                tb_ta.SelectAll();
                dg_listreportprc_avma.DataSource = null;
            }
            else
                selsql();


        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Sets st.Text to "1", then opens the search dialog in mode 5 as a modal child centred on
        /// this form and applies its answer to lvl5. The dialog returns its result in Tag. The
        /// string "enything" clears lvl5 and this box. Any other value is parsed as an integer id
        /// and assigned to lvl5.Value, and the box then shows lvl5's display text. A Tag that is
        /// not a number and not that string makes Convert.ToInt32 throw.
        /// </summary>
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search sa = new search(5, 0);
            sa.Owner = this;
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { lvl5.SelectedIndex = -1; editBox1.Text = ""; }
            else
            {
                lvl5.Value = Convert.ToInt32(restoreFigureName);
                editBox1.Text = lvl5.Text;
            }
        }

        /// <summary>
        /// Delete clears both this box and lvl5. F4 runs the same search as the box's button,
        /// passing null for sender and args, which that handler never reads. Enter moves on with a
        /// Tab.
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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same key rules as editBox1_KeyDown, applied to editBox2 and lvl6.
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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Same pick-and-apply flow as editBox1_ButtonClick, using search mode 6 and writing into
        /// lvl6.
        /// </summary>
        private void editBox2_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search sa = new search(6, 0);

            sa.Owner = this;
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { lvl6.SelectedIndex = -1; editBox2.Text = ""; }
            else
            {
                lvl6.Value = Convert.ToInt32(restoreFigureName);
                editBox2.Text = lvl6.Text;
            }
        }


        /// <summary>
        /// Same flow with search mode 1, writing into mcb_kala and showing its text in editBox3.
        /// </summary>
        private void editBox3_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";

            search sa = new search(1, 0);
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.Owner = this;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { mcb_kala.SelectedIndex = -1; editBox3.Text = ""; }
            else
            {
                mcb_kala.Value = Convert.ToInt32(restoreFigureName);
                editBox3.Text = mcb_kala.Text;
            }
        }

        /// <summary>
        /// Same flow with search mode 7, writing into cmb_kalagroup and showing its text in
        /// editBox5.
        /// </summary>
        private void editBox5_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search sa = new search(7, 0);
            sa.Owner = this;
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { cmb_kalagroup.SelectedIndex = -1; editBox5.Text = ""; }
            else
            {
                cmb_kalagroup.Value = Convert.ToInt32(restoreFigureName);
                editBox5.Text = cmb_kalagroup.Text;
            }
        }

        /// <summary>
        /// Same flow with search mode 2, writing into mcb_nam and showing its text in editBox4.
        /// </summary>
        private void editBox4_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search sa = new search(2, 0);
            sa.Owner = this;
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { mcb_nam.SelectedIndex = -1; editBox4.Text = ""; }
            else
            {
                mcb_nam.Value = Convert.ToInt32(restoreFigureName);
                editBox4.Text = mcb_nam.Text;
            }
        }

        /// <summary>
        /// Same flow with search mode 4 for mcb_visitor, but the dialog is placed from editBox6.Top
        /// and mcb_visitor.Left instead of being centred on the form.
        /// </summary>
        private void editBox6_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search sa = new search(4, 0);
            sa.Owner = this;
            sa.Top = editBox6.Top;
            sa.Left = mcb_visitor.Left;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { mcb_visitor.SelectedIndex = -1; editBox6.Text = ""; }
            else
            {
                mcb_visitor.Value = Convert.ToInt32(restoreFigureName);
                editBox6.Text = mcb_visitor.Text;
            }
        }

        /// <summary>
        /// Shared edit-box key pattern: Delete clears the box and its bound combo, F4 opens the
        /// search and Enter moves on.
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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void reportprc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void cmb_user_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        /// <summary>
        /// Delete clears the user filter and Enter moves on with a Tab.
        /// </summary>
        private void cmb_user_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_user.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_user_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Unlike several other combos, cmb_user has no free-text check on leave and goes straight
        /// to myclass.s.leave.
        /// </summary>
        private void cmb_user_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void editBox5_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        /// <summary>
        /// Search mode 8 applied to cmb_kalagroup2, with the same "enything" rule. Unlike the other
        /// search buttons, this handler does not set st.Text itself.
        /// </summary>
        private void editBox7_ButtonClick(object sender, EventArgs e)
        {

            search sa = new search(8, 0);
            sa.Owner = this;
            sa.StartPosition = FormStartPosition.CenterParent;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { cmb_kalagroup2.SelectedIndex = -1; editBox7.Text = ""; }
            else
            {
                cmb_kalagroup2.Value = Convert.ToInt32(restoreFigureName);
                editBox7.Text = cmb_kalagroup2.Text;
            }
            
        }

        private void editBox7_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        private void mcb_anbar_Validating(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Value and selection changes on these combos set st.Text to "1" as well.
        /// </summary>
        private void mcb_hazine_ValueChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        private void mcb_anbar_ValueChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        private void cmb_user_ValueChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        private void cmb_tasvie_SelectedIndexChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        /// <summary>
        /// Handles the button in the sodt column only. A row qualifies when its stut2 cell parses
        /// to 1, and other rows get an information message. Two permission checks,
        /// mainclass.cup(363) and then mainclass.cup(331), must both pass. The first one that fails
        /// shows its own message and stops the handler.
        /// </summary>
        private void dg_listreportprc_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (dg_listreportprc_avma.CurrentColumn.Key == "sodt")
            {
                int type = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["stut2"].Value.ToString());
                if (type == 1)
                {
                    if(! mainclass.cup(363))
			{
                     MessageBox.Show("شما مجوز مشاهده قیمتهای خرید را نداریذ ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     return;
			}
                    if(!mainclass.cup(331))
			{
                     MessageBox.Show("شما مجوز مشاهده سود کالاها را نداریذ ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			return;
			}	
                    // Passes the row's id to show_fifo_reportprc. The detail form takes this
                    // form's left edge and width, opens at the cursor's screen height and stays
                    // modal over the report.
                    int idref = Convert.ToInt32(dg_listreportprc_avma.GetRow().Cells["id"].Value.ToString());
                    show_fifo_reportprc f = new show_fifo_reportprc(idref);

                    f.Left = this.Left;
                    f.Width = this.Width;
                    f.Top = Cursor.Position.Y;

                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("جزئیات خرید تنها برای ردیفهای فروش قابل مشاهده است");
                }
            }
        }

        /// <summary>
        /// Search mode 13 applied to mcb_group. Unlike the other search buttons, this one assigns
        /// SelectedValue rather than Value and places the dialog from tb_group's Top and Left.
        /// </summary>
        private void tb_group_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";

            search sa = new search(13, 0);
            sa.Owner = this;
            sa.Top = tb_group.Top;
            sa.Left = tb_group.Left;
            sa.ShowDialog();
            var restoreFigureName = sa.Tag.ToString();
            if (restoreFigureName == "enything") { mcb_group.SelectedIndex = -1; tb_group.Text = ""; }
            else
            {
                mcb_group.SelectedValue = Convert.ToInt32(restoreFigureName);
                tb_group.Text = mcb_group.Text;
            }
        }

        /// <summary>
        /// Same key pattern as the other edit boxes, clearing tb_group and mcb_group on Delete.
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
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The date and range boxes only turn Enter into a Tab; Delete has no special meaning in
        /// them.
        /// </summary>
        private void tb_azdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_azfa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tafa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void editBox7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

       

        private void tb_sum_seal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// tb_sum_seal and tb_group follow the same shared enter and leave helpers as the summary
        /// boxes above.
        /// </summary>
        private void tb_sum_seal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_seal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_group_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

    }
}
