/*
 * Shows two grids side by side: every person in dg_castall and the blacklisted persons in
 * dg_blacklist_cast. Each grid is filled through run_sp from a pattern held in its hidden text
 * box. Typing into a grid appends to sstr or sstr2, wraps the result in '%' and reloads that grid;
 * Left or Right resets the pattern to "%%". The send button or Enter moves the current person to
 * the blacklist once a status check passes, and the return button or Delete moves them back. Load
 * restores grid settings and fills both grids; FormClosing saves the form's settings.
 */
using System;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Data;
namespace CYVELIN
{
    public partial class blacklist_cast : Form
    {
        /// <summary>
        /// Characters typed while dg_castall has focus; tb_search_s holds them wrapped in '%'.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// Same as sstr, but for dg_blacklist_cast and tb_search_black.
        /// </summary>
        public string sstr2 = "";
        public blacklist_cast()
        {
            InitializeComponent();
        }

        private void frmhavale_anbar_Load(object sender, EventArgs e)
        {

            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_blacklist_cast.LoadComponentSettings();
                dg_castall.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            // Both patterns are reset before the two refresh calls, because those calls read the
            // text boxes to build their queries.
            sstr = "";
            tb_search_s.Text = "%%";
            sstr2 = "";
            tb_search_black.Text = "%%";
            refresh_dg_agnas_sourc();
            refresh_dg_d();
            // Lets the form's KeyDown handler see Escape even while a grid has focus.
            this.KeyPreview = true;
            dg_castall.Focus();
        }

        public void refresh_dg_agnas_sourc()
        {

            // A blank or whitespace-only pattern becomes "%%", so the query never receives an
            // empty pattern.
            if (string.IsNullOrEmpty(tb_search_s.Text.Trim())) tb_search_s.Text = "%%";
            
            DataSet ds = new DataSet();
            // Only the first table of the returned DataSet is bound.
            ds = run_sp.sel_allcast(tb_search_s.Text);
            this.dg_castall.AutomaticSort = false;
            dg_castall.DataSource = ds.Tables[0];
            this.dg_castall.Refresh();

        }
        public void refresh_dg_d()
        {
            if (string.IsNullOrEmpty(tb_search_black.Text.Trim())) tb_search_black.Text = "%%";

            DataSet ds = new DataSet();
            ds = run_sp.sel_blacklist_cast(tb_search_black.Text);
            dg_blacklist_cast.DataSource = ds.Tables[0];
        }

        private void frmhavale_anbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        /// <summary>
        /// Left or Right clears the typed search and reloads the full list. Enter sends the current
        /// row if the grid has any rows. Pause removes the grid's sorts.
        /// </summary>
        private void dg_sanbar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    sstr = ""; tb_search_s.Text = "";
                    tb_search_s.Text = "%%";
                    refresh_dg_agnas_sourc();
                    break;
                case Keys.Return:
                    if (dg_castall.RowCount <= 0)
                        return;
                    bt_send_Click(sender, e);
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }
            if (e.KeyCode == Keys.Pause)
                s.remove_gridex_sorts(dg_castall);
        }

        private void dg_sanbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are ASCII letters, codes 128 to 254, codes 1515 to 1740, and codes 40
            // to 57, which include the digits. Any other key leaves the filter unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                   (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                   (e.KeyChar > (Char)127 && e.KeyChar < (Char)255) || (e.KeyChar > (Char)1514) && (e.KeyChar < (Char)1741) ||
                   (e.KeyChar > (Char)39 && e.KeyChar < (Char)58))
            {
                // ss keeps the pattern from before this key. For example, with sstr "ab" and the
                // key 'c', ss is "%ab%" and the box becomes "%abc%".
                string ss = "%" + sstr + "%";
                sstr += e.KeyChar.ToString();
                tb_search_s.Text = "%" + sstr + "%";
                if (tb_search_s.Text == ss) return;
                refresh_dg_agnas_sourc();
            }
        }

        private void mcb_anbar_s_ValueChanged(object sender, EventArgs e)
        {
          
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mcb_anbar_d_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {

        }
        
        /// <summary>
        /// Works only because Load set KeyPreview; Escape closes the form from any control.
        /// </summary>
        private void frmhavale_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) 
                this.Close();


        }

        /// <summary>
        /// Pause is checked before the switch. Delete returns the current blacklist row only when
        /// the grid has at least one row.
        /// </summary>
        private void dg_danbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                s.remove_gridex_sorts(dg_blacklist_cast);

            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    rpti.userset();
                    sstr2 = ""; tb_search_black.Text = "";
                    tb_search_black.Text = "%%";
                    refresh_dg_d();
                    break;
                case Keys.Delete:
                    if (dg_blacklist_cast.RowCount < 1) 
                        return;
                    btn_return_Click(sender, e);
                    break;
                case Keys.Up:
                 
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A right-click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void dg_sanbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                    frmgridxsetting frm = new frmgridxsetting(this.dg_castall);
                frm.Show();
            }
        }

        private void dg_danbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                    frmgridxsetting frm = new frmgridxsetting(this.dg_blacklist_cast);
                frm.Show();
            }
        }

        private void dg_blacklist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                   (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                   (e.KeyChar > (Char)127 && e.KeyChar < (Char)255) || (e.KeyChar > (Char)1514) && (e.KeyChar < (Char)1741) ||
                    (e.KeyChar > (Char)39 && e.KeyChar < (Char)58))
            {
                string ss = "%" + sstr2 + "%";
                sstr2 += e.KeyChar.ToString();
                tb_search_black.Text = "%" + sstr2 + "%";
                if (tb_search_black.Text == ss) return;
                refresh_dg_d();
            }
        }

        /// <summary>
        /// The id comes from the "id" cell of the current row. If run_sp.chk_stut_to_blacklist_cast
        /// returns false, a warning is shown and nothing changes. Otherwise the person is sent with
        /// code 3, and the blacklist grid is reloaded with its current pattern.
        /// </summary>
        private void bt_send_Click(object sender, EventArgs e)
        {
            if (dg_castall.RowCount <= 0)
                return;

            int id = Convert.ToInt32(dg_castall.GetRow().Cells["id"].Value);
            /////for black list cast
            if (!run_sp.chk_stut_to_blacklist_cast(id,5))
            {
                MessageBox.Show( "این حساب باز است لطفا ابتدا حساب را ببندید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            run_sp.send_to_blacklist_cast(id,3);
            int _CurrentRow = dg_castall.Row;
            // The moved row is deleted from the bound table instead of requerying every person.
            dg_castall.CurrentRow.Delete();
            refresh_dg_d();
        }

        /// <summary>
        /// The id is read before refresh_dg_agnas_sourc runs, and the person is sent back with code
        /// 4. The row is then deleted from the blacklist grid instead of reloading it.
        /// </summary>
        private void btn_return_Click(object sender, EventArgs e)
        {
            if (dg_blacklist_cast.RowCount <= 0)
                return;
            int id = Convert.ToInt32(dg_blacklist_cast.GetRow().Cells["id"].Value);
            run_sp.send_to_blacklist_cast(id,4);
            refresh_dg_agnas_sourc();
            int _CurrentRow = dg_blacklist_cast.Row;
            dg_blacklist_cast.CurrentRow.Delete();
            
        }

     
      

        /// <summary>
        /// Runs before FormClosed, so the settings are saved before frm_close is called.
        /// </summary>
        private void blacklist_cast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting( this);
        }

        /// <summary>
        /// Focus enter and leave handling for both search boxes is delegated to s.enter and
        /// s.leave.
        /// </summary>
        private void tb_search_black_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_s_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_black_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

      

        private void tb_search_s_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }



        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void blacklist_cast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }



    }
}
