/*
 * A date-range report form: the user types a start and an end date, and the view button checks
 * both, converts them with main.ptoe and binds the DataTable returned by
 * run_sp.sood_factorhayeforosh to dg_gozaresh. The print button previews that same grid through
 * gridEXPrintDocument1. Keyboard handling relies on KeyPreview, so Return moves focus forward and
 * Escape closes the form. A right-click on the grid opens its settings form. On closing, form
 * settings are saved before frm_close runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// گزارش سود فاکتورهای فروش
    /// </summary>
    public partial class gozareshesoodefactorhayeforosh : orginal1
    {
        /// <summary>
        /// گزارش سود فاکتورهای فروش
        /// </summary>
        public gozareshesoodefactorhayeforosh()
        {
            InitializeComponent();
            KeyPreview = true; // کلید کیبورد دیده شود
        }

        #region sub

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_azdate);
        }

        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // On leaving the box, the text goes through mainclass.Nz with an empty-string fallback
            // and then main.machdate, and is written back before tb_l is called on the box.
            String strlefttolang = main.machdate(mainclass.Nz(this.tb_azdate.Text, ""));
            this.tb_azdate.Text = strlefttolang;

            myclass.s.tb_l(this.tb_azdate);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_tadate);
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string strlefttolang = main.machdate(mainclass.Nz(this.tb_tadate.Text, ""));
            this.tb_tadate.Text = strlefttolang;

            myclass.s.tb_l(this.tb_tadate);
        }

        private void bt_view_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_view);
        }

        private void bt_view_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_view);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_exit);
        }

        private void pivotdate1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Only the end date is prefilled, so the start date stays empty and bt_view_Click will
            // ask for it.
            this.tb_tadate.Text = mainclass.ShamsiDateNow();

            //تنظیمات گرید
            if (globalvarable.grid_setting == true)
            {
                // The saved grid layout is restored only while globalvarable.grid_setting is true;
                // otherwise the design-time layout stays.
                this.dg_gozaresh.LoadComponentSettings();
            }
        }

        private void pivotdate1_Enter(object sender, EventArgs e)
        {

        }

        private void pivotdate1_Leave(object sender, EventArgs e)
        {

        }

        private void pivotdate1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the focused control from handling Return, and the sent
                // Tab moves focus in TabIndex order, from tb_azdate (0) to tb_tadate (1).
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

            // Closing here raises FormClosing and then FormClosed, so the two handlers below still
            // run.
            if (e.KeyCode == Keys.Escape)
                this.Close();

        }
        private void pivotdate2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so settings are saved before frm_close is
            // called.
            myclass.s.save_form_setting(this);
        }

        private void pivotdate2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        #endregion

        private void bt_chap_Click(object sender, EventArgs e)
        {
            try
            {
                // Margins are in hundredths of an inch and are reset on every print, so the
                // preview always uses a 1 left margin and 30 on the other sides.
                this.gridEXPrintDocument1.ExpandFarColumn = false;
                this.gridEXPrintDocument1.DefaultPageSettings.Margins.Bottom = 30;
                this.gridEXPrintDocument1.DefaultPageSettings.Margins.Top = 30;
                this.gridEXPrintDocument1.DefaultPageSettings.Margins.Left = 1;
                this.gridEXPrintDocument1.DefaultPageSettings.Margins.Right = 30;
                this.gridEXPrintDocument1.HeaderDistance = 15;
                // The preview is bound to gridEXPrintDocument1, which prints dg_gozaresh, so it
                // shows whatever the grid holds, including an empty grid if view was never run;
                // any exception is swallowed.
                this.printPreviewDialog1.ShowDialog();
            }
            catch { }
        }

        private void bt_view_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty start, empty end, then each date through chk_date_janus;
            // the first failure focuses that box and returns before any query, and whitespace-only
            // text counts as empty because of Trim.
            if (string.IsNullOrEmpty(this.tb_azdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ آغاز گزارش را وارد کنید");
                this.tb_azdate.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.tb_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ انتهای گزارش را وارد کنید");
                this.tb_tadate.Focus();
                return;
            }

            if (mainclass.chk_date_janus(this.tb_azdate) == false)
            {
                this.tb_azdate.Focus();
                return;
            }
            if (mainclass.chk_date_janus(this.tb_tadate) == false)
            {
                this.tb_tadate.Focus();
                return;
            }

            DataTable dt = new DataTable();
            DateTime azdate = main.ptoe(this.tb_azdate.Text);
            DateTime tadate = main.ptoe(this.tb_tadate.Text);

            dt = run_sp.sood_factorhayeforosh(azdate, tadate);
            // The grid is cleared before the new table is bound, so it drops the previous table
            // first.
            this.dg_gozaresh.DataSource = null;
            this.dg_gozaresh.DataSource = dt;
        }

        private void dg_gozaresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Casting sender makes the settings form act on the grid that was clicked; Show
                // opens it without blocking this form.
                Janus.Windows.GridEX.GridEX destgr = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fs = new frmgridxsetting(destgr);
                fs.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void gozareshesoodefactorhayeforosh_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
