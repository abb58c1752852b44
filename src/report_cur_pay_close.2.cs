/*
 * A Windows Forms report screen that queries the report_cur_pay_close view, shows the matching
 * payment rows in a Janus grid, and prints or exports them. On Load, the form checks permission
 * 1255 and fills four filter combos (bank, idcast, user and payment type). The show button runs
 * selsql, which ANDs together the filters that are filled in into one WHERE clause and binds the
 * result through select_list. The print button copies the grid's rows, in their current sort
 * order, into a Stimulsoft report. Holding Shift on that button sets shiftstate, so the next print
 * opens a preview instead of printing. A second path prints the grid itself through a
 * GridEXPrintDocument and draws two title lines on each page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
namespace CYVELIN
{
    /// <summary>
    /// Inherits from orginal1. The two Shift flags below are separate: shiftState drives the
    /// grid-document print, and shiftstate drives the Stimulsoft prints.
    /// </summary>
    public class report_cur_pay_close : orginal1
    {
        /// <summary>
        /// Set by the form's KeyDown whenever Shift is held without F11. bt_printlist_Click reads
        /// it to pick the preview dialog over a direct print, then clears it after the preview
        /// closes.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Kept for the form's lifetime and reused by every bt_printlist_Click call as the
        /// maximized preview window for gridexprintdoc.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();

        /// <summary>
        /// Print document bound to dg_listreportpayclose in bt_printlist_Click; its PrintPage
        /// handler draws title1 and title2 at the top of each page.
        /// </summary>
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// Filled from row 0 of RptClass.Get_title by bt_printlist_Click before printing, then
        /// centred on each page by gridEXPrintDocument1_PrintPage.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Set to 1 by the Shift test in the print buttons' PreviewKeyDown handlers.
        /// uiButton1_Click_1 and selsql2 treat 1 as "show a preview" and reset it to 0, so only the
        /// next print previews; any other value means a silent print.
        /// </summary>
        int shiftstate = 0;
        private DataSet dsr=new DataSet();
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Label label5;
        private Label label8;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_idcast;
        private Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_user;
        private TextBox st;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_listreportpayclose;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_bank;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_type;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Only builds the controls; combo data and the permission check wait for the Load event.
        /// </summary>
        public report_cur_pay_close()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds mcb_bank to the tafseal rows with idkol=20 and kart_bank=1, sorted by nam. The
        /// combo shows nam and returns id, which selsql uses as idbank.
        /// </summary>
        private void select_bank()
        {
            DataSet ds = mainclass.selsql("SELECT id , nam, stut FROM tafseal WHERE idkol=20 AND (kart_bank = 1) ORDER BY nam");
            mcb_bank.DataSource = ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
            ds.Dispose();

        }
        /// <summary>
        /// Offers only parties with stut other than 1 whose id appears in idcasttmp_close. The
        /// chosen id becomes the idcast filter in selsql.
        /// </summary>
        private void select_tarafhesab()
        {
            DataSet ds = mainclass.selsql(
" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1)  and id in (select idcast from idcasttmp_close) ORDER BY nam");
            mcb_idcast.DataSource = ds.Tables[0];
            mcb_idcast.DisplayMember = "nam";
            mcb_idcast.ValueMember = "id";
        }

        /// <summary>
        /// Builds the payment-type list in memory instead of from the database. selsql maps the
        /// selected row position, not the id column, to typ: index 0 gives typ=1, and so on up to
        /// index 3, which gives typ=4. Reordering these rows therefore changes the filter.
        /// </summary>
        private void select_type()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nam", typeof(string));

            dt.Rows.Add(1, "نقد");
            dt.Rows.Add(2, "تخفیف");
            dt.Rows.Add(3, "کارت");
            dt.Rows.Add(4, "بن");

            mcb_type.DataSource = dt;
            mcb_type.ValueMember = "id";
            mcb_type.DisplayMember = "nam";



        }
        /// <summary>
        /// Lists every user except the one with id 38. The returned id is matched against
        /// report_cur_pay_close.uid.
        /// </summary>
        private void select_user()
        {
            DataSet ds = mainclass.selsql(
"SELECT  id, nam FROM users  where id<>38  order by nam ");
            mcb_user.DataSource = ds.Tables[0];
            mcb_user.DisplayMember = "nam";
            mcb_user.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Runs the given SQL and binds its first table to the grid. If selsql returns null, the
        /// grid keeps whatever it showed before.
        /// </summary>
        void select_list(string sqltxt)
        {
            DataSet l = new DataSet();


            l = mainclass.selsql(sqltxt);
            if (l != null)
            {
                dg_listreportpayclose.DataSource = l.Tables[0];
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Because Load sets KeyPreview, this sees keys pressed in any child control. Escape closes
        /// the form, and Enter is turned into Tab so that it moves focus to the next field.
        /// </summary>
        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
            // Shift+F11 opens the calculator. Any other key pressed with Shift held only raises
            // shiftState, which the grid-document print consumes.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                CYVELIN.myclass.s.showcalculator();

            }

            else if (e.Shift)
                shiftState = true;
        }
        private void reportprc_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds the WHERE clause from the filters that are set, each one joined with "and".
        /// Example: bank id 5 and the second payment type give "(report_cur_pay_close.idbank = 5)
        /// and typ=2 ". The hidden st box is reset to "0" first.
        /// </summary>
        private void selsql()
        {
            st.Text = "0";

            string s1 = "";
            // The bank filter is tested on SelectedIndex, so it applies only when a list row is
            // actually selected.
            if (mcb_bank.SelectedIndex != -1)
            {
                if (s1.Length == 0) s1 = "(report_cur_pay_close.idbank = " + mcb_bank.Value.ToString().Trim() + ")"; else s1 = s1 + " and (report_cur_pay_close.idbank =  " + mcb_bank.Value.ToString().Trim() + ")";
            }


            // The idcast and user filters are tested on the typed Text, not SelectedIndex. Their
            // Leave handlers send focus back while the text matches no row, so a matched item is
            // expected here before Value is read.
            if (!string.IsNullOrEmpty(mcb_idcast.Text.Trim()))
            {

                if (s1.Length == 0) s1 = "(report_cur_pay_close.idcast = " + mcb_idcast.Value.ToString().Trim() + ")"; else s1 = s1 + " and (report_cur_pay_close.idcast =  " + mcb_idcast.Value.ToString().Trim() + ")";

            }
            if (!string.IsNullOrEmpty(mcb_user.Text.Trim()))
            {

                if (s1.Length == 0) s1 = "(report_cur_pay_close.uid = " + mcb_user.Value.ToString().Trim() + ")"; else s1 = s1 + " and (report_cur_pay_close.uid =  " + mcb_user.Value.ToString().Trim() + ")";

            }
            // Each of the four index checks appends its own typ value. Index -1 (no selection)
            // adds nothing, so all payment types are returned.
            if (mcb_type.SelectedIndex == 0)
            {
                if (s1.Length == 0)
                {
                    s1 = " typ=1 ";
                }
                else
                {
                    s1 = s1 + " and typ=1 ";

                }
            }
            if (mcb_type.SelectedIndex == 1)
            {
                if (s1.Length == 0)
                {
                    s1 = " typ=2 ";
                }
                else
                {
                    s1 = s1 + " and typ=2 ";

                }
            }
            if (mcb_type.SelectedIndex == 2)
            {
                if (s1.Length == 0)
                {
                    s1 = " typ=3 ";
                }
                else
                {
                    s1 = s1 + " and typ=3 ";

                }
            }
            if (mcb_type.SelectedIndex == 3)
            {
                if (s1.Length == 0)
                {
                    s1 = " typ=4 ";
                }
                else
                {
                    s1 = s1 + " and typ=4 ";

                }
            }
            // With no filter set, " 1=1 " keeps the parenthesised WHERE clause valid and returns
            // every row.
            if (s1.Length == 0) s1 = " 1=1 ";
            // Results are ordered by dat and then fishno, so rows appear in date and slip order
            // before any sort is applied in the grid.
            s1 =
" SELECT * from report_cur_pay_close where (" + s1 + ")   ORDER BY report_cur_pay_close.dat, report_cur_pay_close.fishno";


            select_list(s1);
        }

        /// <summary>
        /// Prints through reportprc_mosh.mrt, using the grid's bound data as the report source. It
        /// does nothing when there are no rows. The current texts of the idcast, user and type
        /// combos go into report variables; t1 is blank, and the titles are set only when Get_title
        /// returns a row.
        /// </summary>
        private void selsql2()
        {
            DataSet ds = new DataSet();
            ds = (DataSet)dg_listreportpayclose.DataSource;
            DataTable dt = new DataTable();
            dt = ds.Tables[0];


            if (dt.Rows.Count > 0)
            {

                RptClass rpt = new RptClass();

                DataTable dtitle = rpt.Get_title();

                    Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
                    st.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");

                    st.RegData(dt);

                    st.Dictionary.Variables["anbar"].Value = mcb_idcast.Text;
                    st.Dictionary.Variables["nam"].Value = mcb_user.Text;
                    st.Dictionary.Variables["hazine"].Value = mcb_type.Text;
                    st.Dictionary.Variables["t1"].Value = "";





                    if (dtitle.Rows.Count > 0)
                    {
                        st.Dictionary.Variables["title1"].Value = dtitle.Rows[0]["title1"].ToString();
                        st.Dictionary.Variables["title2"].Value = dtitle.Rows[0]["title2"].ToString();
                    }


                    // The report is rendered before the preview or print decision, so both paths
                    // use the same rendered pages.
                    st.Render();


                    // shiftstate 1 means one preview, after which the flag is cleared. Otherwise
                    // the report prints only when printer_Option.IPC() is above zero.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        st.Show();
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            st.Print(false);
                        }
                    }
            }
        }


        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
        }
        private void tb_ta_Leave(object sender, EventArgs e)
        {
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets the hidden st box to "1" when an input changes; selsql puts it back to "0" each
        /// time it queries.
        /// </summary>
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }
        /// <summary>
        /// Allows an empty combo, which means no filter. Text that matches no row brings up an
        /// error and keeps focus here, so selsql never reads a Value for unmatched text.
        /// </summary>
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_idcast.Text))
            {
                if (mcb_idcast.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_idcast.Focus();
                }
                else
                {
                }
            }

        }
        /// <summary>
        /// Same rule for mcb_user: blank is accepted, and unmatched text is refused with a message
        /// and focus returned.
        /// </summary>
        private void mcb_nam_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_user.Text))
            {
                if (mcb_user.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_user.Focus();
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Same rule for mcb_type: blank means all payment types, and unmatched text is refused.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_type.Text))
            {
                if (mcb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_type.Focus();
                }
                else
                {
                }
            }
        }
       
       
       
      
        
        /// <summary>
        /// Delete only hides the current column from view and leaves the data alone. Pause clears
        /// every sort on the grid through the shared helper.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                if (dg_listreportpayclose.CurrentColumn != null)
                    dg_listreportpayclose.CurrentColumn.Visible = false;
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_listreportpayclose);

        }
       
        /// <summary>
        /// Arrow keys move between the bottom buttons: Left goes to bt_print and Right goes to the
        /// grid. Setting IsInputKey makes the arrow count as an input key for this button instead
        /// of normal dialog navigation.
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
                dg_listreportpayclose.Focus();
                e.IsInputKey = true;
            }

        }
        /// <summary>
        /// Holding Shift while a key goes to bt_print sets shiftstate, so its Click shows a
        /// preview. Right arrow moves to bt_exit.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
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
        /// <summary>
        /// Same Shift-to-preview rule as bt_print. Right arrow moves to bt_print, and Left is only
        /// marked as an input key.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }

            if (e.KeyCode == Keys.Left)
            {
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }


        }
        /// <summary>
        /// Delete clears the idcast selection.
        /// </summary>
        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_idcast.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// The permission check runs first; without right 1255 the form shows an error, closes and
        /// returns before any other setup. Saved grid settings are loaded only when the global
        /// grid_setting flag is on. The combos are then filled, and KeyPreview lets
        /// reportprc_KeyDown see keys from every control.
        /// </summary>
        private void reportprc_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(1255))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();

         
            if (globalvarable.grid_setting)
            {
                dg_listreportpayclose.LoadComponentSettings();
            }

                         select_type();


            select_tarafhesab();


            select_user();

            select_bank();


            KeyPreview = true;

        }
        private void reportprc_Leave(object sender, EventArgs e)
        {
        }
        private void tb_azdat_Enter(object sender, EventArgs e)
        {
        }
        private void tb_ta_Enter(object sender, EventArgs e)
        {
        }
        private void tb_azfa_Enter(object sender, EventArgs e)
        {

        }
        private void tb_tafa_Enter(object sender, EventArgs e)
        {
        }
        private void mcb_kala_Enter(object sender, EventArgs e)
        {
        }
        private void mcb_anbar_Enter(object sender, EventArgs e)
        {
        }
        private void mcb_nam_Enter(object sender, EventArgs e)
        {
        }
        private void mcb_hazine_Enter(object sender, EventArgs e)
        {
        }
        private void dg_list_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_listreportpayclose);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_listreportpayclose);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }
        private void bt_print_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_print);
        }
        private void bt_print_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_print);
        }
        private void bt_printmoshtari_Enter(object sender, EventArgs e)
        {
        }
        private void bt_printmoshtari_Leave(object sender, EventArgs e)
        {
        }
        private void st_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_ew(st);
        }
        private void st_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.tb_lw(st);
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
        }
        private void textBox1_Leave(object sender, EventArgs e)
        {
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
        }
        private void textBox2_Leave(object sender, EventArgs e)
        {
        }
        private void textBox3_Enter(object sender, EventArgs e)
        {
        }
        private void textBox3_Leave(object sender, EventArgs e)
        {
        }

        private void bt_printmoshtari_Click(object sender, EventArgs e)
        {
            selsql2();
        }
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delete clears the user selection.
        /// </summary>
        private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_user.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the payment-type selection.
        /// </summary>
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {     
            if (e.KeyCode == Keys.Delete)
            {
                mcb_type.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A right click on the grid opens the grid settings form for this grid as a non-modal
        /// window.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listreportpayclose);
                frm.Show();
            }
        }

        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);

        }

        /// <summary>
        /// Draws title1 and title2 centred at heights 25 and 55 on each printed page. The page
        /// width is taken from the paper size, with Height used in landscape. For example, a
        /// portrait A4 width of 827 hundredths of an inch puts the centre at 413. The 110 top
        /// margin set in bt_printlist_Click leaves room for both lines above the grid.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;
            gridexprintdoc.PrintCollapsedRows = true;
            int pagewidth = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;
            Pen pen1 = new Pen(Color.Black, 2);
            Rectangle rect1 = new Rectangle(35, 0, pagewidth - 65, 90);
            Font objFont = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(title1, objFont, System.Drawing.Brushes.Black, (pagewidth / 2 - ((e.Graphics.MeasureString(title1, objFont).Width) / 2f)), 25);
            e.Graphics.DrawString(title2, objFont, System.Drawing.Brushes.Black, (pagewidth / 2 - ((e.Graphics.MeasureString(title2, objFont).Width) / 2f)), 55);

        }
        /// <summary>
        /// Prints the grid itself rather than a Stimulsoft report. It reads the titles from
        /// Get_title, takes the printer from the shared list-printer options, and raises the top
        /// margin to 110 so that the PrintPage titles fit. Groups and records are collapsed, and
        /// hierarchical output with collapsed rows is turned on before the document is bound.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            RptClass rpt = new RptClass();
            DataTable dt = new DataTable();

            dt = rpt.Get_title();
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();

            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            System.Drawing.Printing.PrinterSettings p = gridexprintdoc.PrinterSettings;
            p.DefaultPageSettings.Margins.Top = 110;
            gridexprintdoc.PrinterSettings = p;

            dg_listreportpayclose.GroupMode = GroupMode.Collapsed;
            dg_listreportpayclose.CollapseGroups();
            dg_listreportpayclose.CollapseRecords();

            gridexprintdoc.GridEX = dg_listreportpayclose;

            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;
            gridexprintdoc.PrintHierarchical = true;
            gridexprintdoc.PrintCollapsedRows = true;

        gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;

            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;

            // shiftState chooses a maximized preview dialog instead of a direct print. Print
            // errors are shown and logged instead of being thrown.
            try
            {
                if (shiftState)
                {
                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else gridexprintdoc.Print();
                
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message), "0");


            }  
            
        }

        private void textBox2_Click(object sender, EventArgs e)
        {

        }
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Toggles the grid's filter row between Automatic and None; any error from the switch is
        /// ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
               if(dg_listreportpayclose.FilterMode==FilterMode.Automatic)
                   dg_listreportpayclose.FilterMode = FilterMode.None;
               else
                   dg_listreportpayclose.FilterMode = FilterMode.Automatic;
            }
            catch
            {
            }

        }
        /// <summary>
        /// Exports the grid's contents to Excel through the shared helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_listreportpayclose);
        }

        /// <summary>
        /// Saves the form settings while the form is closing, before FormClosed runs frm_close.
        /// </summary>
        private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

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

        private void cmb_kalagroup_Enter(object sender, EventArgs e)
        {

        }

        private void mcb_hazine_FontChanged(object sender, EventArgs e)
        {

        }

        private void lvl5_Enter(object sender, EventArgs e)
        {

        }

        private void lvl6_Enter(object sender, EventArgs e)
        {

        }

        private void ntb_sum_numbf_Enter(object sender, EventArgs e)
        {
        }

        private void tb_sum_numbkharid_Enter(object sender, EventArgs e)
        {
        }

        private void tb_sum_visits_Enter(object sender, EventArgs e)
        {
        }

        private void txt_sumnumb_Enter(object sender, EventArgs e)
        {
        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
        }

        private void tb_sum_seal_khales_Enter(object sender, EventArgs e)
        {
        }

        private void tb_sum_ptk_bay_Enter(object sender, EventArgs e)
        {
        }

        private void tb_sum_ptk_seal_Enter(object sender, EventArgs e)
        {
        }

        private void ntb_sum_numbf_Leave(object sender, EventArgs e)
        {
        }

        private void tb_sum_numbkharid_Leave(object sender, EventArgs e)
        {
        }

        private void tb_sum_visits_Leave(object sender, EventArgs e)
        {
        }

        private void txt_sumnumb_Leave(object sender, EventArgs e)
        {
        }

        private void textBox5_Leave(object sender, EventArgs e)
        {
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
        }

        private void tb_sum_seal_khales_Leave(object sender, EventArgs e)
        {
        }

        private void tb_sum_ptk_bay_Leave(object sender, EventArgs e)
        {
        }

        private void tb_sum_ptk_seal_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Click handler of the show button: runs the filtered query and refills the grid.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            selsql();
        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void report_pay_close_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        /// <summary>
        /// Click handler of bt_print. It takes the grid's data in its current sort order and does
        /// nothing when that is empty. It stops with a message if report_pay_close.mrt is missing.
        /// The title and filter texts are written directly into the report's named text components
        /// instead of variables.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(dg_listreportpayclose);
            

            if (dt.Rows.Count > 0)
            {


                RptClass rpt = new RptClass();

                DataTable dtitle = rpt.Get_title();

                string titl1 = "";
                string titl2 = "";

                string t2 = mcb_user.Text;
                string t3 = mcb_type.Text;
                string t5 = "";
                



                if (dtitle.Rows.Count > 0)
                {
                    titl1 = dtitle.Rows[0]["title1"].ToString();
                    titl2 = dtitle.Rows[0]["title2"].ToString();

                }

                try
                {

                    if (!objstimal.isReportExists("report_pay_close.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_pay_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string address_path = main.getStimulReportsPath() + "report_pay_close.mrt";
                    Stimulsoft.Report.StiReport st = new Stimulsoft.Report.StiReport();
                    st.Load(address_path);

                    // Components are matched by name. A component that has one of these names but
                    // is not StiText throws on the cast; the catch below reports this as a printer
                    // problem.
                    foreach (Stimulsoft.Report.Components.StiComponent comp in st.GetComponents())
                    {
                        if (comp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)comp).Text = titl1;
                        if (comp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)comp).Text = titl2;
                        if (comp.Name == "txt_nam") ((Stimulsoft.Report.Components.StiText)comp).Text = t2;
                        if (comp.Name == "txt_hazine") ((Stimulsoft.Report.Components.StiText)comp).Text = t3;
                        if (comp.Name == "txt_t1") ((Stimulsoft.Report.Components.StiText)comp).Text = t5;

                    }                  


                    st.RegData(dt);
                    // The shared Stimulsoft printer options are applied after the data is
                    // registered and before the preview or print decision.
                    printer_Option.Set_Stimuls_printer_Option1(st);

                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        st.Show();
                    }
                    else
                    {
                        // A silent print happens only when printer_Option.IPC() is above zero; the
                        // print dialog is switched off.
                        if (printer_Option.IPC() > 0)
                        {
                            st.PrinterSettings.ShowDialog = false;
                            st.Print();   
                        }
                    }

                }
                catch (Exception ex)
                {

                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نیلوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");//save the error log
                    return;
                }

                
            }


           
            

        }

        /// <summary>
        /// Click handler of bt_exit; Escape reaches the same Close through reportprc_KeyDown.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container, then the base form.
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
        /// Designer layout. Among the wiring it sets up: uiButton2 runs the query, bt_print runs
        /// uiButton1_Click_1, bt_exit closes, and btn_send exports. Only mcb_idcast and mcb_user
        /// get Enter, KeyDown, KeyPress and Leave handlers. The grid has three frozen columns and a
        /// total row fixed at the bottom, and st is created hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout mcb_type_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_cur_pay_close));
            Janus.Windows.GridEX.GridEXLayout mcb_bank_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_idcast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout mcb_user_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_listreportpayclose_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_type = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.mcb_bank = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.mcb_idcast = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.mcb_user = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dg_listreportpayclose = new Janus.Windows.GridEX.GridEX();
            this.st = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_user)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.mcb_type);
            this.uiGroupBox1.Controls.Add(this.mcb_bank);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.uiButton2);
            this.uiGroupBox1.Controls.Add(this.mcb_idcast);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.mcb_user);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(784, 129);
            this.uiGroupBox1.TabIndex = 0;
            // 
            // mcb_type
            // 
            this.mcb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_type.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_type.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_type_DesignTimeLayout.LayoutString = resources.GetString("mcb_type_DesignTimeLayout.LayoutString");
            this.mcb_type.DesignTimeLayout = mcb_type_DesignTimeLayout;
            this.mcb_type.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_type.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_type.Location = new System.Drawing.Point(211, 84);
            this.mcb_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mcb_type.Name = "mcb_type";
            this.mcb_type.SelectedIndex = -1;
            this.mcb_type.SelectedItem = null;
            this.mcb_type.Size = new System.Drawing.Size(198, 27);
            this.mcb_type.TabIndex = 5;
            this.mcb_type.Tag = "label8,se";
            this.mcb_type.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_bank.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_bank.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_bank_DesignTimeLayout.LayoutString = resources.GetString("mcb_bank_DesignTimeLayout.LayoutString");
            this.mcb_bank.DesignTimeLayout = mcb_bank_DesignTimeLayout;
            this.mcb_bank.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_bank.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_bank.Location = new System.Drawing.Point(511, 31);
            this.mcb_bank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.SelectedIndex = -1;
            this.mcb_bank.SelectedItem = null;
            this.mcb_bank.Size = new System.Drawing.Size(198, 27);
            this.mcb_bank.TabIndex = 2;
            this.mcb_bank.Tag = "label8,se";
            this.mcb_bank.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label1.Location = new System.Drawing.Point(721, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "نام بانک:";
            // 
            // uiButton2
            // 
            this.uiButton2.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(68, 34);
            this.uiButton2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(91, 86);
            this.uiButton2.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 6;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // mcb_idcast
            // 
            this.mcb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_idcast.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_idcast.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_idcast_DesignTimeLayout.LayoutString = resources.GetString("mcb_idcast_DesignTimeLayout.LayoutString");
            this.mcb_idcast.DesignTimeLayout = mcb_idcast_DesignTimeLayout;
            this.mcb_idcast.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_idcast.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_idcast.Location = new System.Drawing.Point(508, 84);
            this.mcb_idcast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mcb_idcast.Name = "mcb_idcast";
            this.mcb_idcast.SelectedIndex = -1;
            this.mcb_idcast.SelectedItem = null;
            this.mcb_idcast.Size = new System.Drawing.Size(198, 27);
            this.mcb_idcast.TabIndex = 3;
            this.mcb_idcast.Tag = "label8,se";
            this.mcb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_idcast.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_idcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_idcast.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label7.Location = new System.Drawing.Point(415, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 20);
            this.label7.TabIndex = 23;
            this.label7.Text = "کاریر:";
            // 
            // mcb_user
            // 
            this.mcb_user.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_user.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.mcb_user.ControlThemedAreas = Janus.Windows.GridEX.ControlThemedAreas.None;
            mcb_user_DesignTimeLayout.LayoutString = resources.GetString("mcb_user_DesignTimeLayout.LayoutString");
            this.mcb_user.DesignTimeLayout = mcb_user_DesignTimeLayout;
            this.mcb_user.FlatBorderColor = System.Drawing.Color.Black;
            this.mcb_user.ForeColor = System.Drawing.Color.MidnightBlue;
            this.mcb_user.Location = new System.Drawing.Point(211, 31);
            this.mcb_user.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.mcb_user.Name = "mcb_user";
            this.mcb_user.SelectedIndex = -1;
            this.mcb_user.SelectedItem = null;
            this.mcb_user.Size = new System.Drawing.Size(198, 27);
            this.mcb_user.TabIndex = 4;
            this.mcb_user.Tag = "label7,se";
            this.mcb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_user.Enter += new System.EventHandler(this.mcb_nam_Enter);
            this.mcb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_user.Leave += new System.EventHandler(this.mcb_nam_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label5.Location = new System.Drawing.Point(414, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 20);
            this.label5.TabIndex = 15;
            this.label5.Text = "نوع پرداخت:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Location = new System.Drawing.Point(706, 90);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 20);
            this.label8.TabIndex = 25;
            this.label8.Text = "کانتر فروش:";
            // 
            // dg_listreportpayclose
            // 
            this.dg_listreportpayclose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listreportpayclose.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportpayclose_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportpayclose_DesignTimeLayout.LayoutString");
            this.dg_listreportpayclose.DesignTimeLayout = dg_listreportpayclose_DesignTimeLayout;
            this.dg_listreportpayclose.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportpayclose.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportpayclose.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportpayclose.FrozenColumns = 3;
            this.dg_listreportpayclose.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportpayclose.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listreportpayclose.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listreportpayclose.Location = new System.Drawing.Point(0, 151);
            this.dg_listreportpayclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_listreportpayclose.Name = "dg_listreportpayclose";
            this.dg_listreportpayclose.RecordNavigator = true;
            this.dg_listreportpayclose.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listreportpayclose.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportpayclose.Size = new System.Drawing.Size(784, 313);
            this.dg_listreportpayclose.TabIndex = 0;
            this.dg_listreportpayclose.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportpayclose.ThemedAreas = ((Janus.Windows.GridEX.ThemedArea)((((((Janus.Windows.GridEX.ThemedArea.ScrollBars | Janus.Windows.GridEX.ThemedArea.EditControls)
            | Janus.Windows.GridEX.ThemedArea.Headers)
            | Janus.Windows.GridEX.ThemedArea.GroupByBox)
            | Janus.Windows.GridEX.ThemedArea.TreeGliphs)
            | Janus.Windows.GridEX.ThemedArea.ControlBorder)));
            this.dg_listreportpayclose.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listreportpayclose.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listreportpayclose.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_listreportprc_FormattingRow);
            this.dg_listreportpayclose.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listreportpayclose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listreportpayclose.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listreportpayclose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listreportprc_MouseClick);
            // 
            // st
            // 
            this.st.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.st.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.st.Enabled = false;
            this.st.ForeColor = System.Drawing.SystemColors.WindowText;
            this.st.Location = new System.Drawing.Point(293, 472);
            this.st.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.st.Name = "st";
            this.st.ReadOnly = true;
            this.st.Size = new System.Drawing.Size(33, 27);
            this.st.TabIndex = 5;
            this.st.TabStop = false;
            this.st.Visible = false;
            this.st.Enter += new System.EventHandler(this.st_Enter);
            this.st.Leave += new System.EventHandler(this.st_Leave);
            this.st.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.st_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(530, 472);
            this.btn_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(77, 59);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 472);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(77, 59);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_print
            // 
            this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(613, 472);
            this.bt_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(77, 59);
            this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 15;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.bt_exit.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(696, 472);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.FromArgb(((int)(((byte)(165)))), ((int)(((byte)(214)))), ((int)(((byte)(167)))));
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(77, 59);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 16;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // report_cur_pay_close
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.st);
            this.Controls.Add(this.dg_listreportpayclose);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "report_cur_pay_close";
            this.Text = "گزارش ریز پرداختها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.reportprc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.reportprc_FormClosed);
            this.Load += new System.EventHandler(this.reportprc_Load);
            this.Shown += new System.EventHandler(this.reportprc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.reportprc_KeyDown);
            this.Leave += new System.EventHandler(this.reportprc_Leave);
            this.Resize += new System.EventHandler(this.report_pay_close_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_bank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_idcast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mcb_user)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listreportpayclose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
