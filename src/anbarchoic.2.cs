/*
 * Lets the user pick one row from a grid of records read from dbo.anbar where stut is 0, and hands
 * the choice back to the form given to the constructor. Loading restores saved grid settings when
 * the global flag allows, fills the grid and registers the form, while closing saves form settings
 * and then unregisters it. Keys on the grid drive the choice: Return checks access for the current
 * row before copying its values out, and Escape cancels.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Microsoft.Win32;

namespace CYVELIN
{
    public partial class anbarchoic : Form
    {
        /// <summary>
        /// The caller form. Its text boxes receive the chosen row, and its grid is refreshed after
        /// a choice.
        /// </summary>
        a1 frma;
        public anbarchoic(a1 a)
        {
            InitializeComponent();
            frma = a;
        }
        void fillanbar()
        {
            // Runs a fresh query on each call and binds its first table, replacing any earlier
            // rows.
            System.Data.DataSet ds = mainclass.selsql(@"select id,nam,idchild from dbo.anbar where stut=0");
            this.dg_anbarchoic.DataSource = ds.Tables[0];
        }
        private void anbarchoic_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_anbarchoic.LoadComponentSettings();
            }
            fillanbar();
            myclass.s.frm_load(this);
        }

        private void anbarchoic_Leave(object sender, EventArgs e)
        {

        }

        private void anbarchoic_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dg_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any sorting on the grid. It is checked before the switch, so it never
            // closes the form.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_anbarchoic);
            switch (e.KeyCode)
            {
                case Keys.Escape: Close();
                    break;
                case Keys.Return:
                    {
                        int idy = 0;
                        // With an empty grid nothing is copied and the form just closes.
                        if (dg_anbarchoic.RowCount > 0)
                        {
                            idy = Convert.ToInt32(dg_anbarchoic.GetRow().Cells["idchild"].Value);
                            // The access check uses the row's idchild value. On refusal, break
                            // skips Close, so the form stays open for another choice.
                            if (!mainclass.cup(idy))
                            {
                                MessageBox.Show("شما مجوز دسترسی به این انبار را نداريد", "نرم افزار حسابداري نمونه",
                                                  MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                break;
                            }
                            frma.tb_idanbar.Text = dg_anbarchoic.GetRow().Cells["anbarid"].Value.ToString();
                            frma.tb_anbar.Text = dg_anbarchoic.GetRow().Cells["anbarnam"].Value.ToString();
                            // The refresh runs after both text boxes are set, so the caller works
                            // with the new selection.
                            frma.refresh_dg_agnas();
                        }
                        Close();
                        break;
                    }
            }
        }
        private void dg_anbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens a grid settings window with Show, so this form is not blocked.
                var f = new frmgridxsetting(dg_anbarchoic);
                f.Show();
            }
        }
        private void anbarchoic_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void anbarchoic_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void anbarchoic_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
