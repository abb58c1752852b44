/*
 * Loads payment rows from the report_cur_pay_close source, filters them by bank, counterparty,
 * user and payment type, shows them in a Janus grid, and prints or exports them. On Load,
 * permission 1255 is checked before anything else, and the four filter combos are filled. The Show
 * button calls selsql, which builds a WHERE clause from the combos and passes the full query to
 * select_list, and that method binds the result to the grid. The print button passes the grid's
 * rows, in their current sort, to a Stimulsoft report. Holding Shift while activating a print path
 * switches it from direct printing to an on-screen preview, through one of two separate flags that
 * are cleared after the preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
namespace CYVELIN
{
    /// <summary>
    /// Report form built on orginal1; its controls and event wiring are created in
    /// InitializeComponent, and its data comes from the filter combos through selsql.
    /// </summary>
    public class report_cur_pay_close : orginal1
    {
        /// <summary>
        /// Header lines read from RptClass.Get_title in bt_printlist_Click and drawn centred by
        /// gridEXPrintDocument1_PrintPage; both stay null until that method runs.
        /// </summary>
        private string title1;
        private string title2;
        /// <summary>
        /// Prints the grid itself rather than a Stimulsoft report; bt_printlist_Click attaches it
        /// to dg_listreportpayclose before each print.
        /// </summary>
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_idcast; 
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_user;
        /// <summary>
        /// Shows gridexprintdoc maximised when bt_printlist_Click runs with shiftState set.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Set by the form's KeyDown whenever Shift is held, except with Shift+F11;
        /// bt_printlist_Click reads it to choose preview over printing and clears it after the
        /// preview.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// Hidden, read-only marker box: selsql writes "0" at the start of every query, and the
        /// TextChanged handlers write "1".
        /// </summary>
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.GridEX dg_listreportpayclose;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_bank;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_type;
        /// <summary>
        /// Integer flag separate from shiftState: the print buttons' PreviewKeyDown sets it to 1
        /// when Shift is down, and uiButton1_Click_1 and selsql2 reset it to 0 when they open a
        /// preview.
        /// </summary>
        private int shiftstate=0;

        DataSet dsr = new DataSet();
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit; 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public report_cur_pay_close()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();  
        }
        /// <summary>
        /// Fills the bank combo with tafseal rows where idkol is 20 and kart_bank is 1, sorted by
        /// name; the combo shows nam and returns id, which selsql puts into the idbank condition.
        /// </summary>
        private void select_bank()
        {
            DataSet ds=new DataSet();
            ds= mainclass.selsql("SELECT id , nam, stut FROM tafseal WHERE idkol=20 AND (kart_bank = 1) ORDER BY nam");
            mcb_bank.DataSource=ds.Tables[0];
            mcb_bank.DisplayMember="nam";
            mcb_bank.ValueMember="id";
            ds.Dispose();
        }
        /// <summary>
        /// Fills the counterparty combo from fn_maincast, keeping only rows whose stut is not 1 and
        /// whose id appears in idcasttmp_close; the id becomes the idcast filter.
        /// </summary>
        private void select_tarafhesab()
        {
            DataSet ds=new DataSet();
            ds= mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1)  and id in (select idcast from idcasttmp_close) ORDER BY nam");
            mcb_idcast.DataSource=ds.Tables[0];
            mcb_idcast.DisplayMember="nam";
            mcb_idcast.ValueMember="id";

        }
        /// <summary>
        /// Builds the payment-type list in memory with ids 1 to 4. selsql does not read the id. It
        /// maps SelectedIndex 0 to 3 straight to typ 1 to 4, so the row order here must stay the
        /// same as the id order.
        /// </summary>
        private void select_type()
        {
            DataTable dt_list=new DataTable();
            dt_list.Columns.Add("id",typeof(System.Int32));
            dt_list.Columns.Add("nam",typeof(System.String));
            dt_list.Rows.Add(new object[]{1,"نقد"});
            dt_list.Rows.Add(new object[]{2,"تخفیف"});
            dt_list.Rows.Add(new object[]{3,"کارت"});
            dt_list.Rows.Add(new object[]{4,"بن"});
            
            mcb_type.DataSource=dt_list;
            mcb_type.ValueMember="id";
            mcb_type.DisplayMember="nam";
        }
       
        /// <summary>
        /// Fills the user combo with every user except id 38, sorted by name; the id becomes the
        /// uid filter.
        /// </summary>
        private void select_user()
        {
            DataSet ds = mainclass.selsql("SELECT  id, nam FROM users  where id<>38  order by nam ");
            mcb_user.DataSource = ds.Tables[0];
            mcb_user.DisplayMember = "nam";
            mcb_user.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Runs the given SQL and binds its first table to the grid; when selsql returns null, the
        /// grid keeps whatever rows it already showed.
        /// </summary>
        private void select_list(string sqltxt)
        {

            DataSet ds = new DataSet();
            ds = mainclass.selsql(sqltxt );
            if (ds != null)
            {
                dg_listreportpayclose.DataSource = ds.Tables[0];
            }
        }
        #region Dispose

        private void bt_exit_Click(object sender, System.EventArgs e)
        {


        }
        /// <summary>
        /// Receives keys before child controls because Load sets KeyPreview. Escape closes the
        /// form, and Enter is turned into Tab so it moves to the next control.
        /// </summary>
        private void reportprc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
            // Shift+F11 opens the calculator and does not arm shiftState; any other key pressed
            // with Shift arms it for the next bt_printlist_Click.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();

            }
            else if (e.Shift) shiftState = true;


        }
        private void reportprc_Shown(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// Builds the filter clause step by step. Each active filter is added on its own when slq
        /// is empty, or appended with " and " otherwise. For example, bank id 5 with type index 2
        /// gives "(report_cur_pay_close.idbank = 5) and typ=3 ", and the final query becomes "
        /// SELECT * from report_cur_pay_close where ((report_cur_pay_close.idbank = 5) and typ=3 )
        /// ORDER BY ...".
        /// </summary>
        private void selsql()
        {
            st.Text = "0";
            string slq = "";
            // The bank filter depends on a selected index, while the counterparty and user filters
            // below depend on the combo text being non-empty.
            if (mcb_bank.SelectedIndex != -1)
            {
                if (slq.Length == 0) slq = "(report_cur_pay_close.idbank = " + mcb_bank.Value.ToString().Trim() + ")";
                else slq += " and (report_cur_pay_close.idbank =  " + mcb_bank.Value.ToString().Trim() + ")";
            }
            if (!string.IsNullOrEmpty(mcb_idcast.Text.Trim()))
            {
                if (slq.Length == 0) slq = "(report_cur_pay_close.idcast = " + mcb_idcast.Value.ToString().Trim() + ")";
                else slq += " and (report_cur_pay_close.idcast =  " + mcb_idcast.Value.ToString().Trim() + ")";
            }

            if (!string.IsNullOrEmpty(mcb_user.Text.Trim()))
            {
                if (slq.Length == 0) slq = "(report_cur_pay_close.uid = " + mcb_user.Value.ToString().Trim() + ")";
                else slq += " and (report_cur_pay_close.uid =  " + mcb_user.Value.ToString().Trim() + ")";
            }
           
            // The four blocks map SelectedIndex 0, 1, 2 and 3 to typ=1, 2, 3 and 4; when the index
            // is -1, no type condition is added.
            if (mcb_type.SelectedIndex == 0)
            {
                if (slq.Length == 0)
                {
                    slq = " typ=1 ";
                }
                else
                {
                    slq += " and typ=1 ";
                }
            }
            if (mcb_type.SelectedIndex == 1)
            {
                if (slq.Length == 0)
                {
                    slq = " typ=2 ";
                }
                else
                {
                    slq += " and typ=2 ";
                }
            }
            if (mcb_type.SelectedIndex == 2)
            {
                if (slq.Length == 0)
                {
                    slq = " typ=3 ";
                }
                else
                {
                    slq += " and typ=3 ";
                }
            }

            if (mcb_type.SelectedIndex == 3)
            {
                if (slq.Length == 0)
                {
                    slq = " typ=4 ";
                }
                else
                {
                    slq += " and typ=4 ";
                }
            }

            // With no filter chosen, " 1=1 " keeps the WHERE clause valid, and all rows are
            // returned.
            if (slq.Length == 0) slq = " 1=1 ";

            // Rows are ordered by dat and then by fishno, and the grid and the printed report keep
            // this order unless the user re-sorts the grid.
            slq = " SELECT * from report_cur_pay_close where (" + slq + ")   ORDER BY report_cur_pay_close.dat, report_cur_pay_close.fishno";

            select_list(slq);
        }


        /// <summary>
        /// Renders reportprc_mosh.mrt from the grid's data source, with the counterparty, user and
        /// type texts as report variables; this method is called by bt_printmoshtari_Click.
        /// </summary>
        private void selsql2()
        {
            DataSet ds = new DataSet();
            ds = (DataSet)dg_listreportpayclose.DataSource;
            DataTable dt = new DataTable();
            dt = ds.Tables[0];

            if (dt.Rows.Count > 0)
            {
                RptClass r = new RptClass();
                DataTable d_title = r.Get_title();
                StiReport rpt = new StiReport();
                rpt.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");
                rpt.RegData(dt);
                rpt.Dictionary.Variables["anbar"].Value = mcb_idcast.Text;
                rpt.Dictionary.Variables["nam"].Value = mcb_user.Text;
                rpt.Dictionary.Variables["hazine"].Value = mcb_type.Text;
                rpt.Dictionary.Variables["t1"].Value = "";

                // The title variables are set only when Get_title returns at least one row;
                // otherwise they keep the values stored in the report file.
                if (d_title.Rows.Count > 0)
                {
                    rpt.Dictionary.Variables["title1"].Value = d_title.Rows[0]["title1"].ToString();
                    rpt.Dictionary.Variables["title2"].Value = d_title.Rows[0]["title2"].ToString();
                }

                rpt.Render();


                // A Shift press on a print button earlier turns this run into a preview, and the
                // flag is cleared so the next press prints normally.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    rpt.Show();
                    return;
                }

                // Printing goes ahead without a dialog only when printer_Option.IPC() is positive;
                // otherwise the rendered report is dropped and nothing is shown.
                if (printer_Option.IPC() > 0)
                {
                    rpt.Print(false);
                }

            }



        }
        #endregion

        private void tb_azdat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void tb_azdat_Leave(object sender, System.EventArgs e)
        { 
        }
        private void tb_ta_Leave(object sender, System.EventArgs e)
        {
          

        }
        private void bt_print_Click(object sender, System.EventArgs e)
        {

        }
        private void tb_azdat_TextChanged(object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_ta_TextChanged(object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void tb_azfa_TextChanged(object sender, System.EventArgs e)
        {
            st.Text = "1";
        }
        private void mcb_anbar_Leave(object sender, System.EventArgs e)
        {
 
        }
        private void mcb_nam_Leave(object sender, EventArgs e)
        {
          

        }
        /// <summary>
        /// When text has been typed into the type combo but matches no list item (index -1), the
        /// user is warned and focus returns to the combo, so an unmatched type cannot be left
        /// behind silently.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_type.Text))
            {
                if (mcb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_type.Focus();

                }
            }

        }
		
        #region MyEvent's
        /// <summary>
        /// Delete hides the focused column of the grid, and Pause removes its sorting through the
        /// shared helper.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dg_listreportpayclose.CurrentColumn != null) dg_listreportpayclose.CurrentColumn.Visible = false;
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listreportpayclose);
        }
        #endregion
        #region MyRegion's

        /// <summary>
        /// Left and Right move focus between the exit button, the print button and the grid.
        /// Setting IsInputKey lets the arrow reach KeyDown instead of being used for the default
        /// focus navigation.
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
        /// Holding Shift with any key on the print button arms shiftstate, so activating the button
        /// with Shift held opens a preview in uiButton1_Click_1.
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
        /// Works like bt_print_PreviewKeyDown for the customer-print path: Shift arms shiftstate
        /// for selsql2, Right moves to the print button, and Left is only marked as an input key.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift) { shiftstate = 1; }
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
        /// Delete clears the counterparty selection, so that filter drops out the next time selsql
        /// runs; mcb_nam_KeyDown and mcb_hazine_KeyDown do the same for the user and type combos.
        /// </summary>
        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_idcast.SelectedIndex = -1;
            }
        }

        #endregion

        /// <summary>
        /// Checks permission 1255 first; without it, the form shows a message, closes and returns
        /// before any combo or grid setting is loaded.
        /// </summary>
        private void reportprc_Load(object sender, System.EventArgs e)
        {
            if (!mainclass.cup(1255))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }


            myclass.s.frm_load(this);
            rpti.userset(); //برای فرمت رقمی فارسی
           // Saved grid layout is restored only when the global grid_setting flag is on; otherwise
           // the design-time layout stays.
           if (globalvarable.grid_setting)
            {
                this.dg_listreportpayclose.LoadComponentSettings(); //برای بازیابی فرمت گردیدیو و برگشت فارسی
            }
            select_type();
            select_tarafhesab();
            select_user();
            select_bank();
            // Enables KeyPreview so reportprc_KeyDown sees keys before the focused control does.
            this.KeyPreview = true;


        }

        private void reportprc_Leave(object sender, System.EventArgs e)
        {           
        }

        private void tb_azdat_Enter(object sender, System.EventArgs e)
        {
         
        }
        private void tb_ta_Enter(object sender, System.EventArgs e)
        {
        }
        private void tb_azfa_Enter(object sender, System.EventArgs e)
        {
        }
        private void tb_tafa_Enter(object sender, System.EventArgs e)
        {
        }
        private void mcb_kala_Enter(object sender, System.EventArgs e)
        {
        }
        private void mcb_hazine_Enter(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Grid and button Enter and Leave handlers pass their control to the shared styling
        /// helpers so that focus is shown consistently.
        /// </summary>
        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listreportpayclose);
        }
        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listreportpayclose);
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
        }
        private void bt_printmoshtari_Leave(object sender, EventArgs e)
        {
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
        
        private void bt_printmoshtari_Click(object sender, System.EventArgs e)
        {
            selsql2();
        }

        private void mcb_visitor_Enter(object sender, System.EventArgs e)
        {

        }
        private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_user.SelectedIndex = -1;
            }
        }
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_type.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A right click on the grid opens the grid settings window for this grid, as a modeless
        /// window.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listreportpayclose);
                f.Show();
            }
        }
        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
 
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// Draws the two header lines on each page. The usable width w is the paper height in
        /// landscape and the paper width otherwise, and each line is centred at w/2 minus half its
        /// measured width. For example, w=827 and a text 200 wide gives x=313.5; the lines sit at
        /// y=25 and y=55.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            gridexprintdoc.PrintCollapsedRows = true;
            int w = 0;
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                w = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen p = new Pen(Color.Black, 2f);
            Rectangle r = new Rectangle(35, 0, w - 65, 90);

            Font f = new Font("Tahoma", 10, FontStyle.Bold);


            e.Graphics.DrawString(title1, f, Brushes.Black,
               (w / 2) - (e.Graphics.MeasureString(title1, f).Width / 2), 25);
            e.Graphics.DrawString(title2, f, Brushes.Black,
             (w / 2) - (e.Graphics.MeasureString(title2, f).Width / 2), 55);
        }

        /// <summary>
        /// Prints the grid directly, with the titles drawn by gridEXPrintDocument1_PrintPage.
        /// Titles come from the first row of Get_title, and the top margin is set to 110 so that
        /// the rows begin below the two lines drawn at y=25 and y=55.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            RptClass r = new RptClass();
            DataTable d_title = new DataTable();
            d_title = r.Get_title();
            title1 = d_title.Rows[0]["title1"].ToString();
            title2 = d_title.Rows[0]["title2"].ToString();
            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();

            System.Drawing.Printing.PrinterSettings psd = gridexprintdoc.PrinterSettings;
            psd.DefaultPageSettings.Margins.Top = 110;
            gridexprintdoc.PrinterSettings = psd;

            // Groups are collapsed on the grid, and PrintCollapsedRows is then set so that
            // collapsed rows still appear on paper.
            dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            dg_listreportpayclose.CollapseGroups();
            dg_listreportpayclose.CollapseRecords();
            gridexprintdoc.GridEX = dg_listreportpayclose;
            gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            gridexprintdoc.PrintHierarchical = true;
            gridexprintdoc.PrintCollapsedRows = true;
            gridexprintdoc.PrintPage += new PrintPageEventHandler(gridEXPrintDocument1_PrintPage);
            prntprewdialog.Document = gridexprintdoc;
            gridexprintdoc.ExpandFarColumn = false;
            prntprewdialog.WindowState = FormWindowState.Maximized;
            try
            {
                // When shiftState is set, the preview dialog is shown and the flag is cleared;
                // otherwise the page goes straight to the printer. Any exception is shown to the
                // user and logged under this method's name.
                if (shiftState) { 
                    prntprewdialog.ShowDialog(); 
                    shiftState = false;
                }
                else gridexprintdoc.Print();
            }
            catch (System.Exception ex2)
            {
                MessageBox.Show(extention.setlenformsg(ex2.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex2.Message), "0");
            }


        }
    
        private void textBox2_Click(object sender, EventArgs e)
        {

        }
        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Switches the grid's filter row between automatic and off; exceptions are swallowed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {

                if (dg_listreportpayclose.FilterMode == FilterMode.Automatic)
                    dg_listreportpayclose.FilterMode = FilterMode.None;
                else dg_listreportpayclose.FilterMode = FilterMode.Automatic;
            }
            catch { }
        }
        /// <summary>
        /// Sends the grid contents to Excel through the shared helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportpayclose);
        }

        /// <summary>
        /// Saves form settings through the shared helper while the form is closing;
        /// reportprc_FormClosed then calls frm_close after it has closed.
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
        /// The Show button: rebuilds the query from the current filters and reloads the grid.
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
        /// Click handler of bt_print. It takes the grid's rows in their displayed sort and does
        /// nothing when there are none. Otherwise it checks that report_pay_close.mrt exists, fills
        /// the report's named text components, registers the rows and applies printer options.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {

            DataTable dt_list = new DataTable();
            dt_list = main.get_data_with_sort(dg_listreportpayclose);
            if (dt_list.Rows.Count > 0)
            {
                RptClass r = new RptClass();
                DataTable d_title = r.Get_title();
                string T1 = "";
                string T2 = "";
                string u1 = mcb_user.Text;
                string u2 = mcb_type.Text;
                string u3 = "";

                // T1 and T2 stay empty when Get_title returns no rows, so the report's title boxes
                // come out blank.
                if (d_title.Rows.Count > 0)
                {
                    T1 = d_title.Rows[0]["title1"].ToString();
                    T2 = d_title.Rows[0]["title2"].ToString();
                }
                try
                {
                    if (!objstimal.isReportExists("report_pay_close.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_pay_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string freportname = main.getStimulReportsPath() + "report_pay_close.mrt";

                    StiReport rpt = new StiReport();
                    rpt.Load(freportname);
                    // Components are matched by name; the report file must contain text components
                    // named txt_title1, txt_title2, txt_nam, txt_hazine and txt_t1 for these
                    // values to appear, and components with other names are left unchanged.
                    foreach (StiComponent c in rpt.GetComponents())
                    {
                        if (c.Name == "txt_title1") (c as StiText).Text = T1;
                        if (c.Name == "txt_title2") (c as StiText).Text = T2;

                        if (c.Name == "txt_nam") (c as StiText).Text = u1;
                        if (c.Name == "txt_hazine") (c as StiText).Text = u2;
                        if (c.Name == "txt_t1") (c as StiText).Text = u3;


                    }

                    rpt.RegData(dt_list);
                    printer_Option.Set_Stimuls_printer_Option1(rpt);
                    // shiftstate, armed by Shift on the print button, shows a preview and clears
                    // the flag; otherwise the report prints without a dialog, and only when IPC()
                    // is positive.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        rpt.Show();
                        return;
                    }

                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), ""); return;
                }
            }
        }
        /// <summary>
        /// Click handler of bt_exit.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The four filter combos share this Enter handler and mcb_bank_Leave, passing the sender
        /// so that one helper styles whichever combo gained or lost focus.
        /// </summary>
        private void mcb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
           myclass.s.leave(sender);

        }

        /// <summary>
        /// Disposes the designer-created components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It wires bt_print to uiButton1_Click_1, bt_exit to
        /// uiButton3_Click and uiButton2 to the query, keeps st hidden, freezes three grid columns
        /// and fixes the total row at the bottom.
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
            this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_type.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_type.TabIndex = 3;
            this.mcb_type.Tag = "label8,se";
            this.mcb_type.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_type.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_type.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_bank.TabIndex = 0;
            this.mcb_bank.Tag = "label8,se";
            this.mcb_bank.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sh";
            this.uiButton2.Text = "نمایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // mcb_idcast
            // 
            this.mcb_idcast.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_idcast.TabIndex = 1;
            this.mcb_idcast.Tag = "label8,se";
            this.mcb_idcast.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_idcast.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            this.mcb_idcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_idcast.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_user.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.mcb_user.TabIndex = 2;
            this.mcb_user.Tag = "label7,se";
            this.mcb_user.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.mcb_user.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_user.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_nam_KeyDown);
            this.mcb_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.mcb_user.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.dg_listreportpayclose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_listreportpayclose.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listreportpayclose_DesignTimeLayout.LayoutString = resources.GetString("dg_listreportpayclose_DesignTimeLayout.LayoutString");
            this.dg_listreportpayclose.DesignTimeLayout = dg_listreportpayclose_DesignTimeLayout;
            this.dg_listreportpayclose.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listreportpayclose.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportpayclose.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_listreportpayclose.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColor = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.PowderBlue;
            this.dg_listreportpayclose.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportpayclose.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listreportpayclose.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listreportpayclose.FrozenColumns = 3;
            this.dg_listreportpayclose.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listreportpayclose.GroupByBoxFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_listreportpayclose.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            this.dg_listreportpayclose.HeaderFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listreportpayclose.Location = new System.Drawing.Point(0, 137);
            this.dg_listreportpayclose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_listreportpayclose.Name = "dg_listreportpayclose";
            this.dg_listreportpayclose.RecordNavigator = true;
            this.dg_listreportpayclose.RowFormatStyle.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listreportpayclose.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listreportpayclose.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listreportpayclose.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightCyan;
            this.dg_listreportpayclose.Size = new System.Drawing.Size(784, 327);
            this.dg_listreportpayclose.TabIndex = 1;
            this.dg_listreportpayclose.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listreportpayclose.ThemedAreas = Janus.Windows.GridEX.ThemedArea.ScrollBars | Janus.Windows.GridEX.ThemedArea.EditControls | Janus.Windows.GridEX.ThemedArea.Headers | Janus.Windows.GridEX.ThemedArea.GroupByBox | Janus.Windows.GridEX.ThemedArea.TreeGliphs | Janus.Windows.GridEX.ThemedArea.ControlBorder;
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
            this.st.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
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
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(530, 472);
            this.btn_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007CustomColor = System.Drawing.Color.FromArgb(165, 214, 167);
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(77, 59);
            this.btn_send.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_print
            // 
            this.bt_print.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_print.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(613, 472);
            this.bt_print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007CustomColor = System.Drawing.Color.FromArgb(165, 214, 167);
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(77, 59);
            this.bt_print.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // bt_exit
            // 
            this.bt_exit.ActiveFormatStyle.ForeColor = System.Drawing.Color.BlueViolet;
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.Appearance = Janus.Windows.UI.Appearance.FlatBorders;
            this.bt_exit.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(696, 472);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.FromArgb(165, 214, 167);
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(77, 59);
            this.bt_exit.StateStyles.FormatStyle.ForeColor = System.Drawing.Color.Indigo;
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
