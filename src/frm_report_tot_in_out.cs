/*
 * Builds a stock in/out summary for a date range, optionally narrowed to one warehouse and one
 * item group, and shows it in the grid. Load fills both combo boxes and sets both dates to today.
 * The show button checks the dates before refresh_dg builds and runs the SQL query. The print
 * button turns the grid rows into a Stimulsoft report, and the excel button exports them. The
 * field shiftstate is set when Shift is pressed and read by the print click, which uses it to
 * choose between a print dialog and printing directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_report_tot_in_out : orginal1
    {
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// 1 once Shift has been pressed since the last print, otherwise 0. Only the print click
        /// clears it.
        /// </summary>
        int shiftstate = 0;

        #region Initializer

        public frm_report_tot_in_out()
        {
            InitializeComponent();
        }
       

        #endregion
        #region Methods

        /// <summary>
        /// Checks run in a fixed order: from-date empty, from-date invalid, to-date empty, to-date
        /// invalid. The first check that fails shows its message, moves focus to that box and
        /// stops. refresh_dg runs only when all four checks pass. Most failing branches also clear
        /// the grid so no result from an earlier range stays on screen.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_azdat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                dg_report_in_out.DataSource = null;
            }
            else if (!mainclass.chk_date_janus(tb_azdat))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_azdat.Focus();
                tb_azdat.SelectAll();
                dg_report_in_out.DataSource = null;
            }
            else if (string.IsNullOrEmpty(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                 
            }
            else if (!mainclass.chk_date_janus(tb_ta))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta.Focus();
                tb_ta.SelectAll();
                dg_report_in_out.DataSource = null;
            }
            
            else
                refresh_dg();
        }
        /// <summary>
        /// Both dates are passed through mainclass.ToSmalMiladiDate before they are compared with
        /// dat, and both bounds are inclusive. The weights stut-1 and 2-stut put each row on one
        /// side. For stut=2 and numb=5, in gets 5, out gets 0 and mand gets +5. For stut=1 and
        /// numb=3, in gets 0, out gets 3 and mand gets -3. Each total is formatted by dbo.numbtext2
        /// with the row's box.
        /// </summary>
        private void refresh_dg()
        {
            string com = "select dbo.numbtext2(numb_kala,box) as numb_kala,nam,box,dbo.numbtext2( sum(numb*(stut-1)),box) as tot_numb_in,dbo.numbtext2( sum(numb*(2-stut)),box) as tot_numb_out,dbo.numbtext2( sum(numb*(stut-1)-numb*(2-stut)),box) as mand from mainfprc_v_in_out where dat>='";
            com = com + mainclass.ToSmalMiladiDate(tb_azdat.Text)  + "' and dat<='" ;
            com = com + mainclass.ToSmalMiladiDate(tb_ta.Text) + "'";
            // SelectedIndex -1 means nothing is chosen, so that filter is left out. SelectedValue
            // is the id column bound in select_anbar or select_kalagroup.
            if (mcb_anbar.SelectedIndex != -1)
            { com = com + " and idanbar=" + mcb_anbar.SelectedValue; }
            if (cmb_kalagroup.SelectedIndex != -1)
            { com = com + " and groupid = " + cmb_kalagroup.SelectedValue; }
            // mainid is in the GROUP BY list, so rows with the same numb_kala but a different
            // mainid come out as separate lines.
            com += " group by numb_kala,mainid,nam,box";
             

            DataSet dsda = mainclass.selsql(com);
            dg_report_in_out.DataSource = dsda.Tables[0];
        }
        #endregion
        #region    events
        private void uiButton4_Click(object sender, EventArgs e)
        { this.Close(); }
        private void uiButton3_Click(object sender, EventArgs e)
        { CYVELIN.myclass.s.sendToExcell(dg_report_in_out); }
        /// <summary>
        /// After the shared leave handling, the typed date is rewritten by main.machdate. This is
        /// the same call used to format the default dates at load.
        /// </summary>
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            tb_azdat.Text  = main.machdate(tb_azdat.Text );
        }
        private void tb_ta_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            tb_ta.Text = main.machdate(tb_ta.Text);
        }
        /// <summary>
        /// Lists only warehouses with stut=0, ordered by name. It shows nam and exposes id as
        /// SelectedValue.
        /// </summary>
        void select_anbar()
        {
            DataSet dsda = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE (((stut)=0)) ORDER BY nam");
            mcb_anbar.DataSource = dsda.Tables[0];
            mcb_anbar.DisplayMember = "nam";
            mcb_anbar.ValueMember = "id";
            dsda.Dispose();
        } 
        /// <summary>
        /// Lists only item groups with stut=0. It shows nam and exposes id as SelectedValue.
        /// </summary>
        void select_kalagroup()
        {
            DataSet dsda = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
            cmb_kalagroup.DataSource = dsda.Tables[0];
            cmb_kalagroup.DisplayMember = "nam";
            cmb_kalagroup.ValueMember = "id";
            dsda.Dispose();
        } 
        /// <summary>
        /// Saved grid settings are loaded only when globalvarable.grid_setting is on. KeyPreview
        /// lets the form's KeyDown see Shift and Escape before the focused control does.
        /// </summary>
        private void frm_report_tot_in_out_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_report_in_out.LoadComponentSettings();
            }
            select_anbar();
            select_kalagroup();
            tb_azdat.Text= main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());
            KeyPreview = true;
        
        }
       
        /// <summary>
        /// The rows are taken through main.get_data_with_sort, so the report follows the grid's
        /// current sort. When the grid has no rows, nothing happens.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt = main.get_data_with_sort(dg_report_in_out);
            if (dt.Rows.Count > 0)
            {


                RptClass rrp = new RptClass();
                DataTable tit = rrp.Get_title();
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                report.Load(main.getStimulReportsPath() + "reportnumb_inout.mrt");

                // Fills the template's named text boxes with the titles and with the current
                // filter text. tit must have at least one row.
                foreach (Stimulsoft.Report.Components.StiComponent com in report.GetComponents())
                {
                     
                    if (com.Name == "txt_title1")   ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = tit.Rows[0]["title1"].ToString();
                    if (com.Name == "txt_title2")   ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = tit.Rows[0]["title2"].ToString();
                    if (com.Name == "txt_azdat") ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = tb_azdat.Text;
                    if (com.Name == "txt_tadat") ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = tb_ta.Text;
                    if (com.Name == "txt_anbar") ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = mcb_anbar.Text;
                    if (com.Name == "txt_kalagroup") ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)com).Text = cmb_kalagroup.Text;
                }
                report.RegData(dt);

                report.Render();

                // With Shift pressed earlier, the flag is cleared and the rendered report opens in
                // the print dialog. Otherwise it prints without a dialog, but only when
                // printer_Option.IPC() is above 0.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog fprint = new frm_PrintDialog(report);
                    myclass.s.showf(fprint);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                  report.Print(false); 
                }

            }
        }
        /// <summary>
        /// No key-up resets shiftstate, so a single Shift press affects the next print click.
        /// </summary>
        private void frm_report_tot_in_out_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void frm_report_tot_in_out_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void frm_report_tot_in_out_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// A right click opens a non-modal settings window for the grid that was clicked.
        /// </summary>
        private void dg_report_in_out_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fgrsetting = new frmgridxsetting(dg);
                fgrsetting.Show();
            }
        }
     
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
   
        private void frm_report_tot_in_out_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        /// <summary>
        /// Enter moves focus from the from-date to the to-date, and from the to-date to the
        /// warehouse combo. SuppressKeyPress keeps the key from reaching the edit box.
        /// </summary>
        private void tb_azdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_ta.Focus(); 
           
            }
        }
        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true; 
                mcb_anbar.Focus();

            }
        }
        /// <summary>
        /// All four filter inputs share the myclass.s enter and leave helpers. The two date boxes
        /// add reformatting on leave.
        /// </summary>
        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void tb_ta_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_anbar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void cmb_kalagroup_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }
        private void cmb_kalagroup_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        #endregion





        
    }
}
