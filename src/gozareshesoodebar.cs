/*
 * Reads a start and an end date as text, rewrites and checks each one as focus leaves its box,
 * then on View converts both with main.ptoe and binds the DataTable returned by
 * run_sp.gozareshesoodebar to dg_gozaresh2. The print document set up in the designer is bound to
 * that same grid, so printing previews whatever rows the grid holds at that moment. Loading the
 * form fills the end date and may restore the grid layout; closing saves form settings before
 * frm_close runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class gozareshesoodebar : orginal1
    {

        public gozareshesoodebar()
        {
            InitializeComponent();
            // Lets the form's KeyDown handler see keys before the focused control, so Return and
            // Escape work from any box.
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

            // The box is overwritten with main.machdate's result before validation, so the check
            // and the tb_l call act on the rewritten text, not on what was typed.
            string a = main.machdate(mainclass.Nz(tb_azdate.Text, ""));
            tb_azdate.Text = a;
            // An invalid date only shows a message; focus still moves on and tb_l is skipped.
            if (!(main.isdatep(tb_azdate.Text)))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            else
                CYVELIN.myclass.s.tb_l(tb_azdate);
        }

        private void tb_tadate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_tadate);
        }

        private void tb_tadate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Same rewrite-then-validate steps as the start date box.
            string a = main.machdate(mainclass.Nz(tb_tadate.Text, ""));
            tb_tadate.Text = a;
            if (!(main.isdatep(tb_tadate.Text)))
            {
                MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            else
                CYVELIN.myclass.s.tb_l(tb_tadate);
        }

        private void bt_view_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_view);
        }

        private void bt_view_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_view);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        private void pivotdate1_Load(object sender, EventArgs e)
        {

            myclass.s.frm_load(this);
            // Only the end date gets a default, so the start date must always be typed before View
            // will run.
            tb_tadate.Text = mainclass.ShamsiDateNow();
            // The saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_gozaresh2.LoadComponentSettings();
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
                // Suppressing the key keeps Return from reaching the focused control; the sent Tab
                // moves to the next control in tab order, for example from tb_azdate (0) to
                // tb_tadate (1).
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void pivotdate2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so settings are saved while the form still
            // exists, and frm_close runs afterwards.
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
                gridEXPrintDocument1.ExpandFarColumn = false;
                // Margins are in hundredths of an inch, so 30 is 0.3 inch and the left margin is
                // almost zero. Any error from the preview is swallowed.
                gridEXPrintDocument1.DefaultPageSettings.Margins.Bottom = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Top = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Left = 1;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Right = 30;
                gridEXPrintDocument1.HeaderDistance = 15;
                this.printPreviewDialog1.ShowDialog();
            }
            catch { }
        }

        private void bt_view_Click(object sender, EventArgs e)
        {

            // The checks run in order: empty start, empty end, then chk_date_janus on each; the
            // first failure focuses that box and returns before any query.
            if (string.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ آغاز گزارش را وارد کنید");
                tb_azdate.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ انتهای گزارش را وارد کنید");
                tb_tadate.Focus();
                return;
            }
            if (!mainclass.chk_date_janus(tb_azdate))
            {
                tb_azdate.Focus();
                return;
            }
            if (!mainclass.chk_date_janus(tb_tadate))
            {
                tb_tadate.Focus();
                return;
            }


            DataTable dt = new DataTable();
            DateTime tarikh_az = main.ptoe(tb_azdate.Text);
            DateTime tarikh_ta = main.ptoe(tb_tadate.Text);

            dt = run_sp.gozareshesoodebar(tarikh_az, tarikh_ta);

            // Clearing first makes the grid drop the old table before the new one is bound.
            dg_gozaresh2.DataSource = null;
            dg_gozaresh2.DataSource = dt;
        }

        private void dg_gozaresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the settings form, non-modally, for the clicked grid.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX grid = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting a = new frmgridxsetting(grid);
                a.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void gozareshesoodebar_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
