/*
 * Lets the user pick a start and end date, fetch a report table for that range from
 * run_sp.goazresh_asnad, and show it in the dg_gozaresh3 grid, which can also be printed through a
 * preview dialog. The two date boxes are normalised by main.machdate when focus leaves them, and
 * are checked again when the view button is pressed. Only then are they converted with main.ptoe
 * and passed on. The form-level key handler supplies keyboard navigation, and the load, closing
 * and closed handlers hand the form to shared helpers in myclass.s.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class gozaresheasnad : orginal1
    {
        public gozaresheasnad()
        {
            InitializeComponent();
            // Needed so pivotdate1_KeyDown sees Enter, Escape and Shift+F11 before the focused
            // child control handles them.
            KeyPreview = true;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_azdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_azdate);
        }

        private void tb_azdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The trimmed text goes through Nz and then machdate, and the result replaces what the
            // user typed, so the view button validates the normalised form.
            string tmp = main.machdate(mainclass.Nz(tb_azdate.Text.Trim(), ""));
            tb_azdate.Text = tmp;
            myclass.s.tb_l(tb_azdate);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_tadate);
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Unlike the start box, the text is not trimmed before normalising.
            string tmp = main.machdate(mainclass.Nz(tb_tadate.Text, ""));
            tb_tadate.Text = tmp;

            myclass.s.tb_l(tb_tadate);
        }

        private void bt_view_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_view);
        }

        private void bt_view_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_view);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void pivotdate1_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // The end date defaults to today's Shamsi date, so usually only the start date has to
            // be typed.
            tb_tadate.Text = mainclass.ShamsiDateNow();

            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_gozaresh3.LoadComponentSettings();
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
            // Turning Enter into Tab lets the user move through the fields with Enter alone.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                SendKeys.Send("{Tab}");
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();

            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
            }
        }

        private void bt_view_Click(object sender, EventArgs e)
        {
            // Each check focuses the box that failed and stops, so the report query never runs
            // with an empty or rejected date.
            if (string.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ آغاز گزارش را وارد کنید");
                tb_azdate.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ انتهای گزارش را وارد کنید");
                tb_tadate.Focus();
                return;
            }
            // Format checks run only after both boxes are known to be non-empty.
            if (!mainclass.chk_date_janus(tb_azdate))
            {
                tb_azdate.Focus(); return;
            }

            if (!mainclass.chk_date_janus(tb_tadate))
            {
                tb_tadate.Focus(); return;
            }

            System.Data.DataTable dt = new DataTable();

            DateTime dtaz = main.ptoe(tb_azdate.Text);
            DateTime dtta = main.ptoe(tb_tadate.Text);
            dt = run_sp.goazresh_asnad(dtaz, dtta);
            // Clearing the data source first drops the previous binding, so the new table replaces
            // the old rows instead of being merged into them.
            dg_gozaresh3.DataSource = null;
            dg_gozaresh3.DataSource = dt;

        }

        private void pivotdate2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved on FormClosing, which runs before FormClosed hands the form to
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void pivotdate2_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_chap_Click(object sender, EventArgs e)
        {
            try
            {
                // The print document is bound to dg_gozaresh3, so the preview shows the grid's
                // current rows with these margins.
                gridEXPrintDocument1.ExpandFarColumn = false;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Bottom = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Top = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Left = 1;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Right = 30;
                gridEXPrintDocument1.HeaderDistance = 15;

                this.printPreviewDialog1.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// A right click opens a non-modal settings window for whichever grid raised the event.
        /// </summary>
        private void dg_gozaresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX ItemsGrid = (Janus.Windows.GridEX.GridEX)sender;

                frmgridxsetting frm = new frmgridxsetting(ItemsGrid);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }


        private void gozaresheasnad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
