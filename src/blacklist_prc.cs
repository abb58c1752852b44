/*
 * Lists every item in dg_prcall and the blacklisted items in dg_blacklist, and moves the current
 * row between them by calling run_sp.send_to_blacklist with 3 when sending and 4 when returning.
 * Typing in either grid appends to a search string (sstr or sstr2) that is wrapped in "%" and
 * written into a hidden text box. The refresh methods read that box when they query. Left or Right
 * arrow resets a grid's search, and the load and SizeChanged handlers apply the same width
 * arithmetic to keep both panes and the arrow buttons centred.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Janus;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class blacklist_prc : Form
    {
        /// <summary>
        /// Characters typed into dg_prcall since the last reset; tb_search_s holds them as "%" +
        /// sstr + "%".
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// Same as sstr, for dg_blacklist and tb_search_black.
        /// </summary>
        public string sstr2 = "";
        public blacklist_prc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saved grid layouts are loaded only when globalvarable.grid_setting is true. KeyPreview
        /// is set so the form's KeyDown sees Escape even while a grid has focus.
        /// </summary>
        private void frmhavale_anbar_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_blacklist.LoadComponentSettings();
                this.dg_prcall.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            int h = Height;
            int w = Width;

            grbx_source.Left = 2;
            // Example: width 800 gives a source pane 378 wide, a blacklist pane at 420 that is 353
            // wide, and both arrow buttons at 384. Integer division drops the half pixel of odd
            // widths.
            grbx_source.Width = w / 2 - 22;
            grbx_selected.Left = w / 2 + 20;
            grbx_selected.Width = w / 2 - 47;

            bt_send.Left = w / 2 - 16;
            btn_return.Left = w / 2 - 16;

            sstr = "";
            tb_search_s.Text = "%%";
            sstr2 = "";
            tb_search_black.Text = "%%";
         
            refresh_dg_agnas_sourc();
            refresh_dg_d();
            KeyPreview = true;
            dg_prcall.Focus();
        }

        /// <summary>
        /// The grid is bound to the first table returned by run_sp.sel_allprc. A blank or
        /// whitespace-only box is reset to "%%" first, so the call never gets an empty pattern.
        /// </summary>
        public void refresh_dg_agnas_sourc()
        {
            if (string.IsNullOrEmpty(tb_search_s.Text.Trim()))
            { tb_search_s.Text = "%%"; }
            DataSet dt = new DataSet();
            dt = run_sp.sel_allprc(1, tb_search_s.Text, Convert.ToInt32(globalvarable.nag_forosh));
            dg_prcall.AutomaticSort = false;
            dg_prcall.DataSource = dt.Tables[0];
            dg_prcall.Refresh();            
        }

        /// <summary>
        /// Unlike refresh_dg_agnas_sourc, this neither turns off AutomaticSort nor calls Refresh
        /// after binding.
        /// </summary>
        public void refresh_dg_d()
        {
            if (string.IsNullOrEmpty(tb_search_black.Text.Trim()))
            { tb_search_black.Text = "%%"; }
            DataSet dt = new DataSet();
            dt = run_sp.sel_blacklist_prc(1, tb_search_black.Text, Convert.ToInt32(globalvarable.nag_forosh));          
            dg_blacklist.DataSource = dt.Tables[0]; 
        }
        
        private void frmhavale_anbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_sanbar_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    {
                        sstr = "";
                        tb_search_s.Text = "";
                        tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                        break;
                    }
                case Keys.Return:
                    {
                        // Enter sends the current item to the blacklist, and does nothing on an
                        // empty grid.
                        if (dg_prcall.RowCount < 1)
                            return;
                        bt_send_Click(sender, e);
                        break;
                    }

                case Keys.Up:
                    {
                        break;
                    }
                // Pause clears any sorting the user applied to dg_prcall.
                case Keys.Pause:
                        myclass.s.remove_gridex_sorts(dg_prcall);
                    break;
            }
        }
      
        private void dg_sanbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepted keys are ASCII letters, codes 128–254, codes 1515–1740, and 40–57 (digits
            // and "()*+,-./"). Space, Backspace and other keys are ignored, so a search can only
            // grow until Left or Right resets it.
            if ((e.KeyChar >= 'A' && e.KeyChar <= "Z"[0]) || (e.KeyChar >= 'a' && e.KeyChar <= "z"[0]) || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                var tmpsstr = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                this.tb_search_s.Text = "%" + sstr + "%";
                // Example: with sstr "ab", typing 'c' sets the box to "%abc%" and reloads
                // dg_prcall.
                if (tb_search_s.Text == tmpsstr)
                    return;

                refresh_dg_agnas_sourc();
            }
        }
      
        private void mcb_anbar_s_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mcb_anbar_d_ValueChanged(object sender, EventArgs e)
        {
        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmhavale_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Pause is checked before the switch, so it clears this grid's sorts too.
        /// </summary>
        private void dg_danbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_blacklist);
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    {
                        // Only this grid's reset also calls rpti.userset, as the load handler
                        // does.
                        rpti.userset();
                        sstr2 = "";
                        tb_search_black.Text = "";
                        tb_search_black.Text = "%%";
                        refresh_dg_d();
                        break;
                    }
                // Delete returns the current item to the source list, and does nothing on an empty
                // grid.
                case Keys.Delete:
                    {
                        if (dg_blacklist.RowCount < 1)
                            return;
                        btn_return_Click(sender, e);
                        break;
                    }
                case Keys.Up:
                    {
                        break;
                    }
            }
        }

        private void dg_sanbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right click opens a new, non-modal frmgridxsetting for this grid.
                frmgridxsetting frm = new frmgridxsetting(dg_prcall);
                frm.Show();
            }
        }

        private void dg_danbar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_blacklist);
                frm.Show();
            }
        }

        private void dg_blacklist_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= "Z"[0]) || (e.KeyChar >= 'a' && e.KeyChar <= "z"[0]) || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                var tmpsstr = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                this.tb_search_black.Text = "%" + sstr2 + "%";
                if (tb_search_black.Text == tmpsstr)
                    return;

                refresh_dg_d();
            }
        }
       
        /// <summary>
        /// The blacklist is re-queried after the call, but the sent row is removed from dg_prcall
        /// locally. The source grid therefore keeps its current search results and scroll position
        /// instead of reloading.
        /// </summary>
        private void bt_send_Click(object sender, EventArgs e)
        {
            if (dg_prcall.RowCount < 1)
                return;
            int id = Convert.ToInt32(dg_prcall.GetRow().Cells["mainid"].Value);
            run_sp.send_to_blacklist(id, 3);
            refresh_dg_d();
            dg_prcall.CurrentRow.Delete();
        }
      
        private void btn_return_Click(object sender, EventArgs e)
        {
            if (dg_blacklist.RowCount < 1)
                return;
            // The id is read before any grid is rebound. Only dg_prcall is refreshed next, so
            // CurrentRow below is still the returned row.
            int id = Convert.ToInt32(dg_blacklist.GetRow().Cells["mainid"].Value);
            run_sp.send_to_blacklist(id, 4);

            int i = dg_blacklist.Row;
            refresh_dg_agnas_sourc();
            dg_blacklist.CurrentRow.Delete();
        }

        /// <summary>
        /// Settings are saved here on closing, and FormClosed later calls myclass.s.frm_close.
        /// </summary>
        private void blacklist_prc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_search_black_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_s_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_black_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_s_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void blacklist_prc_Resize(object sender, EventArgs e)
        {
            // Every Resize event calls ResumeLayout on the form.
            ResumeLayout();
        }

        private void blacklist_prc_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats the load-time layout so the panes and arrow buttons follow the new size. See the
        /// worked example there.
        /// </summary>
        private void blacklist_prc_SizeChanged(object sender, EventArgs e)
        {
            int h = Height;
            int w = Width;

            grbx_source.Left = 2;
            grbx_source.Width = w / 2 - 22;
            grbx_selected.Left = w / 2 + 20;
            grbx_selected.Width = w / 2 - 47;

            bt_send.Left = w / 2 - 16;
            btn_return.Left = w / 2 - 16;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Only the blacklist grid is exported.
            myclass.s.sendToExcell(dg_blacklist);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Row below zero means dg_blacklist has no current row, so the user is asked to pick
            // an item.
            if (dg_blacklist.Row < 0)
            {
                MessageBox.Show("لطفا کالای مورد نظر را انتخاب کنید");
                return;
            }
            else
            {
                // Without permission 51 from mainclass.cup, an error box is shown and no form
                // opens.
                if (!mainclass.cup(51))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري تاپان", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The kardex form always gets 1 in tb_idanbar_kardex. Its item box gets the mainid
                // of the current blacklist row.
                var mainID = 1;

                var showForm = new totcardex();
                showForm.tb_idanbar_kardex.Text = mainID.ToString();
                showForm.tb_idkala_kardex.Text = dg_blacklist.GetRow().Cells["mainid"].Value.ToString();
                myclass.s.showf(showForm);
            }           
        }
    }
}
