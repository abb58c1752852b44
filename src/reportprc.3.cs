/*
 * Event handlers for a report form built around the Janus GridEX grid dg_listreportprc. The
 * handlers check the filter combo boxes and date boxes, move focus between the buttons with the
 * arrow keys, and open search dialogs that fill the filters. They also run the queries selsql and
 * selsql2, print or export the grid, and open a detail form for the current row. reportprc_Load
 * hides grid columns and total boxes according to mainclass.cup results and globalvarable settings
 * before the first query. Printing is split over two methods: bt_printlist_Click loads title1 and
 * title2 and sets up gridexprintdoc, and gridEXPrintDocument1_PrintPage draws those titles on each
 * page.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using System.Net.NetworkInformation;


namespace CYVELIN
{
    public partial class reportprc : CYVELIN.orginal1
    {
        /// <summary>
        /// When typed text matches no list item, SelectedIndex stays -1. The handler then warns,
        /// puts focus back and returns before myclass.s.leave, so that call runs only when the box
        /// is empty or holds a listed item.
        /// </summary>
        private void mcb_kala_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mcb_kala.Text))
            {
                if (this.mcb_kala.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Calling Focus from inside Leave keeps the user in the box until the text is
                    // corrected or cleared.
                    this.mcb_kala.Focus();

                    return;
                }
            }

            myclass.s.leave(sender);
        }

        /// <summary>
        /// Same check as mcb_kala_Leave, applied to mcb_anbar.
        /// </summary>
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
           
            if (!string.IsNullOrEmpty(this.mcb_anbar.Text))
            {
                if (this.mcb_anbar.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_anbar.Focus();

                    return;
                }
            }

            myclass.s.leave(sender);
        }

        /// <summary>
        /// Same check as mcb_kala_Leave, applied to mcb_nam.
        /// </summary>
        private void mcb_nam_Leave(object sender, EventArgs e)
        {
            
            if (!string.IsNullOrEmpty(this.mcb_nam.Text))
            {
                if (this.mcb_nam.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_nam.Focus();

                    return;
                }
            }

            myclass.s.leave(sender);
        }

        /// <summary>
        /// Same check as mcb_kala_Leave, applied to mcb_hazine.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
           
            if (!string.IsNullOrEmpty(this.mcb_hazine.Text))
            {
                if (this.mcb_hazine.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_hazine.Focus();
                    return;
                }
            }

            myclass.s.leave(sender);
        }

        /// <summary>
        /// Delete only hides the current column; no row data is touched. The CurrentColumn null
        /// test keeps the line from failing when no column is current.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && this.dg_listreportprc.CurrentColumn != null)
                dg_listreportprc.CurrentColumn.Visible = false;

            // Pause hands the grid to myclass.s.remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listreportprc);

        }

        /// <summary>
        /// Left and Right move focus along a chain: tb_azdat, bt_printmoshtari, bt_print, bt_exit,
        /// dg_listreportprc. For example, from bt_print, Right goes to bt_exit and Right again goes
        /// to the grid.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.bt_print.Focus();
                // Setting IsInputKey to true makes the arrow count as an input key for this
                // button, so the form's own arrow navigation does not also move focus.
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.dg_listreportprc.Focus();
                e.IsInputKey = true;
            }


        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // A held Shift key during the preview sets shiftstate to 1; arrow handling below still
            // runs in the same call.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.bt_printmoshtari.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.bt_exit.Focus();
                e.IsInputKey = true;
            }

        }

        private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Ends the chain on the left: Left goes to tb_azdat and Right goes back to bt_print.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.tb_azdat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Delete sets SelectedIndex to -1, which drops the current selection. The same pattern is
        /// used for every filter combo below.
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
        /// Setup order matters here: the shared form load comes first, then the saved grid layout,
        /// then column hiding, then the three loaders at the end.
        /// </summary>
        private void reportprc_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            // The saved grid layout is loaded only when globalvarable.grid_setting is true.
            // Because the column hiding below runs afterwards, it overrides any visibility stored
            // in that layout.
            if (globalvarable.grid_setting)
            {
                dg_listreportprc.LoadComponentSettings();

            }
            // Both date bounds get the same value from mainclass.ShamsiDateNow through
            // main.machdate, so a query run without edits covers a single day.
            tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            // KeyPreview lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            // When cup(363) is false, three grid columns and the two total boxes textBox2 and
            // tb_sumbay are hidden together.
            if (!mainclass.cup(363))
            {
                dg_listreportprc.RootTable.Columns["pric"].Visible = false;
                dg_listreportprc.RootTable.Columns["tot_bay"].Visible = false;
                textBox2.Visible = false;
                dg_listreportprc.RootTable.Columns["pric2"].Visible = false;
                tb_sumbay.Visible = false;
            }

            // A zero globalvarable.active_lot hides both lot columns.
            if (globalvarable.active_lot == 0)
            {
                dg_listreportprc.RootTable.Columns["lot_bay"].Visible = false;
                dg_listreportprc.RootTable.Columns["lot_seal"].Visible = false;
            }


            // When cup(331) is false, the sodt column and textBox3, textBox4 and textBox5 are
            // hidden.
            if (!mainclass.cup(331))
            {
                dg_listreportprc.RootTable.Columns["sodt"].Visible = false;
                textBox3.Visible = false;
                textBox4.Visible = false;
                textBox5.Visible = false;
            }

            // Version 6 is tested twice. Together the two blocks hide label18, cmb_tasvie, the
            // group-by box and the exp_dat column.
            if(globalvarable.vers==6)
            {
                label18.Visible = false;
                cmb_tasvie.Visible = false;
            }

            if (globalvarable.vers == 6)
            {

                dg_listreportprc.GroupByBoxVisible = false;
                dg_listreportprc.RootTable.Columns["exp_dat"].Visible = false;
            }

            // These three calls run last, after every column visibility rule above has been
            // applied.
            select_user();
            select_group();
            set_extra_factor();


        }

        private void reportprc_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each plain text or combo Enter handler passes its sender to myclass.s.enter, and each
        /// matching Leave handler without a check passes it to myclass.s.leave.
        /// </summary>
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
        /// The grid, the buttons and st use their own helpers (dg_e/dg_l, btn_e/btn_l, tb_ew/tb_lw)
        /// instead of enter/leave, and receive the control itself rather than sender.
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
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_printmoshtari_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_printmoshtari);
        }

        private void bt_printmoshtari_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_printmoshtari);
        }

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
        /// Runs selsql2 directly. Unlike uiButton2_Click, it does not check the date boxes before
        /// querying.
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

        /// <summary>
        /// Same check as mcb_kala_Leave, applied to mcb_visitor.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.mcb_visitor.Text))
            {
                if (this.mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_visitor.Focus();
                    return;
                }

            }
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Each filter TextChanged handler, and each search dialog handler, writes "1" into
        /// st.Text.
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
        /// A right click opens frmgridxsetting for this grid with Show, so the form stays usable
        /// while that window is open.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting Flist = new frmgridxsetting(dg_listreportprc);
                Flist.Show();
            }
        }

        /// <summary>
        /// WinForms raises FormClosing, handled below with save_form_setting, before FormClosed
        /// reaches frm_close.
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
        /// Same check as mcb_kala_Leave, applied to cmb_kalagroup.
        /// </summary>
        private void cmb_kalagroup_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_kalagroup.Text))
                { if (this.cmb_kalagroup.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.cmb_kalagroup.Focus();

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
        /// Runs once per printed page and draws title1 and title2, set by bt_printlist_Click,
        /// centred across the page width.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {



            // Collapsed grouping and PrintCollapsedRows are set again on every page, on top of the
            // settings made before printing started.
            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;
            gridexprintdoc.PrintCollapsedRows = true;
            Int32 printwidth = 0;

            // PaperSize values are in hundredths of an inch. In landscape the Height edge runs
            // across the page, so it is used as the width; A4 portrait gives 827.
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                printwidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                printwidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen blackPen = new Pen(Color.Black, 2);
            Rectangle rec1 = new Rectangle(35, 0, printwidth - 65 , 90);

            Font DrawFont = new Font("Tahoma", 10, FontStyle.Bold);

            // printwidth / 2 is integer division. With printwidth 827 and a title measuring 200, x
            // = 413 - 100 = 313. title1 is drawn at y 25 and title2 at y 55.
            e.Graphics.DrawString(title1, DrawFont, Brushes.Black, printwidth / 2 - e.Graphics.MeasureString(title1, DrawFont).Width/2 , 25);
            e.Graphics.DrawString(title2,DrawFont, Brushes.Black, printwidth / 2 - e.Graphics.MeasureString(title2, DrawFont).Width/2, 55);


        }

        /// <summary>
        /// Prepares gridexprintdoc from the current grid and the stored printer options, then
        /// either previews or prints directly depending on shiftState.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            RptClass rpt = new RptClass();
            DataTable dbrptltr = new DataTable();
            // This code expects Get_title to return at least one row. Reading Rows[0] happens
            // before the try block, so a failure here is not caught by the handler below.
            dbrptltr = rpt.Get_title();
                 title1 = dbrptltr.Rows[0]["title1"].ToString();
                title2 = dbrptltr.Rows[0]["title2"].ToString();

            // The printer settings come from printer_Option first; the top margin is changed on
            // the returned object afterwards.
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

            PrinterSettings printey = gridexprintdoc.PrinterSettings;
            // The 110 top margin lies below the y positions 25 and 55 where the PrintPage handler
            // draws the titles.
            printey.DefaultPageSettings.Margins.Top = 110;
            gridexprintdoc.PrinterSettings = printey;

            // The on-screen grid is collapsed before it is assigned to gridexprintdoc, so printing
            // starts from a collapsed view.
            dg_listreportprc.GroupMode = GroupMode.Collapsed;
            dg_listreportprc.CollapseGroups();
            dg_listreportprc.CollapseRecords();
            gridexprintdoc.GridEX = this.dg_listreportprc;
            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;
            gridexprintdoc.PrintHierarchical = true;
            gridexprintdoc.PrintCollapsedRows = true;
            // Connects the title drawing in gridEXPrintDocument1_PrintPage to this print document.
            gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            this.prntprewdialog.Document = this.gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            this.prntprewdialog.WindowState = FormWindowState.Maximized;

            try
            {
                // When shiftState is true, the maximised preview dialog is shown and the flag is
                // reset. Otherwise the document goes straight to the printer without a preview.
                if (shiftState)
                {
                    this.prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                
                else
                    this.gridexprintdoc.Print();
            }
            catch (Exception ex)
            {
                // Any print or preview exception is shown to the user and also passed to
                // run_sp.set_exception_log with the form name and method name.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Same check as mcb_kala_Leave, applied to cmb_tasvie.
        /// </summary>
        private void cmb_tasvie_Leave(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(this.cmb_tasvie.Text))
            {
                if (this.cmb_tasvie.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا وضعیت پرداخت را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_tasvie.Focus();
                    return;
                }
            }
            myclass.s.leave(sender);

        }

        private void cmb_tasvie_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        /// <summary>
        /// Opens totcardex for the current grid row. It does nothing when no row is current and
        /// refuses with a message when cup(67) is false.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_listreportprc.Row < 0)
            {
                return;
            }

            if (!mainclass.cup(67))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

           // The cod and idanbar cell values go through ToString and Convert.ToInt32. Non-numeric
           // text raises FormatException here, because the Row < 0 test only covers the no-row
           // case.
           Int32 id_kala = Convert.ToInt32(dg_listreportprc.GetRow().Cells["cod"].Value.ToString());
           Int32 id_anbar = Convert.ToInt32(dg_listreportprc.GetRow().Cells["idanbar"].Value.ToString());
           totcardex moj = new CYVELIN.totcardex();
           // Both ids are written into the new form's text boxes before showf_center shows it.
           moj.tb_idanbar_kardex.Text=id_anbar.ToString();
           moj.tb_idkala_kardex.Text = id_kala.ToString();
           myclass.s.showf_center(moj);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Passes the whole grid to myclass.s.sendToExcell.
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

        /// <summary>
        /// Delete clears the selection in lvl5, in the same way as the other filter combos.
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
        /// Same check as mcb_kala_Leave, applied to lvl5. The message text matches the one in
        /// mcb_visitor_Leave.
        /// </summary>
        private void lvl5_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lvl5.Text))
            {
                if (this.lvl5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.lvl5.Focus();
                    return;
                }

            }
            myclass.s.leave(sender);

        }

        /// <summary>
        /// Same check as mcb_kala_Leave, applied to lvl6, with the same message text as lvl5_Leave.
        /// </summary>
        private void lvl6_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.lvl6.Text))
            {
                if (this.lvl6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.lvl6.Focus();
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
        /// Checks the from date, then the to date, for being empty and for passing
        /// mainclass.chk_date_janus. It runs selsql only when all four checks pass.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_azdat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                // On a failed check the grid DataSource is cleared, so old rows are not left on
                // screen next to a rejected date.
                dg_listreportprc.DataSource = null;
                return;
            }
            else if (!mainclass.chk_date_janus(tb_azdat))
            {

                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                tb_azdat.SelectAll();
                dg_listreportprc.DataSource = null;
                return;

            }

            // Unlike the other three failed checks, an empty end date only moves focus and leaves
            // the grid's current data in place.
            if (string.IsNullOrEmpty(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                return;
            }
            else if (!mainclass.chk_date_janus(tb_ta))
            {

                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                tb_ta.SelectAll();
                dg_listreportprc.DataSource = null;
                return;

            }

            // Both dates passed; selsql runs the query.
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
        /// Opens search modally and reads its Tag as the result. The first argument is 5 here;
        /// editBox2, editBox3 and editBox5 pass 6, 1 and 7.
        /// </summary>
        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search search = new search(5, 0);
            search.Owner = this;
            search.StartPosition = FormStartPosition.CenterParent;
            search.ShowDialog();
            // ShowDialog blocks until search closes, so Tag is read only after the dialog has set
            // it. A null Tag would throw at ToString.
            string result = search.Tag.ToString();
            // The "enything" result clears both lvl5 and editBox1.
            if (result == "enything")
            {
                this.lvl5.SelectedIndex = -1;
                this.editBox1.Text = "";

            }
            else
            {
                // Any other result is parsed as an integer and assigned to lvl5.Value. The combo's
                // display text is then copied into editBox1; for example, result "12" selects the
                // lvl5 item whose value is 12.
                lvl5.Value = Convert.ToInt32(result);
                editBox1.Text = lvl5.Text;
            }
        }

        /// <summary>
        /// Delete clears editBox1 and lvl5 together. F4 opens the same search as the button by
        /// calling its handler with null arguments, which that handler never reads.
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
        /// Same keys as editBox1_KeyDown, acting on editBox2 and lvl6.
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
        /// Same flow as editBox1_ButtonClick, using search(6, 0) and filling lvl6 and editBox2.
        /// </summary>
        private void editBox2_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search search = new search(6, 0);
            search.Owner = this;
            search.StartPosition = FormStartPosition.CenterParent;
            search.ShowDialog();
            string result = search.Tag.ToString();
            if (result == "enything")
            {
                this.lvl6.SelectedIndex = -1;
                this.editBox2.Text = "";

            }
            else
            {
                lvl6.Value = Convert.ToInt32(result);
                editBox2.Text = lvl6.Text;
            }
        }

        /// <summary>
        /// Same flow as editBox1_ButtonClick for mcb_kala, using search(1, 0). Here StartPosition
        /// is set before Owner; both are set before ShowDialog.
        /// </summary>
        private void editBox3_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search search = new search(1, 0);
            search.StartPosition = FormStartPosition.CenterParent;
            search.Owner = this;
            search.ShowDialog();
            string result = search.Tag.ToString();
            if (result == "enything")
            {
                this.mcb_kala.SelectedIndex = -1;
                this.editBox3.Text = "";
            }
            else
            {
                mcb_kala.Value = Convert.ToInt32(result);
                editBox3.Text = mcb_kala.Text;
            }
        }

        /// <summary>
        /// Same flow as editBox1_ButtonClick for cmb_kalagroup, using search(7, 0) and filling
        /// editBox5.
        /// </summary>
        private void editBox5_ButtonClick(object sender, EventArgs e)
        {
            st.Text = "1";
            search search = new search(7, 0);
            search.Owner = this;
            search.StartPosition = FormStartPosition.CenterParent;
            search.ShowDialog();
            string result = search.Tag.ToString();
            if (result == "enything")
            {
                this.cmb_kalagroup.SelectedIndex = -1;
                this.editBox5.Text = "";

            }
            else
            {
                cmb_kalagroup.Value = Convert.ToInt32(result);
                editBox5.Text = cmb_kalagroup.Text;
            }
        }
    }
}
