/*
 * Shows detail rows for one entry picked from a combo box, which is filled from the tafseal table
 * with idkol 7 and stut 0. On selection, the karpardaz_sp stored procedure runs with @st 1 and the
 * chosen id. Its result sets feed the two grids (tables 0 and 1) and the total boxes (tables 2 and
 * 3). As the first grid formats its rows, a running balance kept in mand_r fills each row's mand
 * and tsh cells. Load must pass a permission check before the combo is filled, and open, close and
 * focus events are passed on to myclass.s helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVELIN;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class karpardaz_details : Form
    {
        /// <summary>
        /// Running balance carried from one dg_sanad_FormattingRow call to the next; it resets to 0
        /// at row index 0 and before each reload.
        /// </summary>
        decimal mand_r = 0;
        /// <summary>
        /// Index of the last row formatted; set to -1 before each reload.
        /// </summary>
        int rowindex = 0;
        public karpardaz_details()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tankhah_select()
        {
            // The combo uses id as its value and nam as its display text, with items sorted by
            // nam.
            DataSet ds_mob = mainclass.selsql("select id,nam from dbo.tafseal where idkol=7 and stut=0 ORDER BY nam");
            mcb_tankhah.DataSource = ds_mob.Tables[0];
            mcb_tankhah.DisplayMember = "nam";
            mcb_tankhah.ValueMember = "id";
            ds_mob.Dispose();
        }
        private void karpardaz_details_Load(object sender, EventArgs e)
        {
            // Permission 129 gates the form; on failure the form closes and returns, so no data is
            // loaded and no settings are applied.
            if (mainclass.cup(129) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            this.tankhah_select();
            // Clears the selection after binding so that no entry is preselected.
            this.mcb_tankhah.SelectedIndex = -1;
            rpti.userset();
            // Saved grid layouts are restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting == true)
            {
                dg_sanadkarpardazdetail.LoadComponentSettings();
                dg_bankkarpardazdetail.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Reloads both grids and the totals for the selected id. The grids are cleared and the
        /// running balance reset first, so formatting starts fresh.
        /// </summary>
        private void mcb_tankhah_SelectionChangeCommitted(object sender, EventArgs e)
        {
          
            decimal _mand = 0;
            mand_r = 0;
            rowindex = -1;
            dg_sanadkarpardazdetail.Tables.Clear();
            dg_bankkarpardazdetail.Tables.Clear();
            int idkarpardaz = Convert.ToInt32(mcb_tankhah.SelectedValue);
            DataSet ds_karpardaz = new DataSet();
            SqlConnection cnns = new SqlConnection(mainclass.ConString());
            int state = 1;
            {
                try
                {
                    cnns.Open();
                    SqlCommand cmd2 = cnns.CreateCommand();
                    cmd2.CommandText = "karpardaz_sp";
                    // SqlCommand counts this timeout in seconds.
                    cmd2.CommandTimeout = 15000;
                    cmd2.CommandType = CommandType.StoredProcedure;
                    // @st is fixed at 1 here, and the same value is written to the log on an SQL
                    // error.
                    cmd2.Parameters.AddWithValue("@st", state);
                    cmd2.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                    SqlDataAdapter adapsql = new SqlDataAdapter(cmd2);
                    adapsql.Fill(ds_karpardaz);
                }
                catch (SqlException exur)
                {
                    MessageBox.Show(extention.setlenformsg(exur.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "karpardaz_sp", extention.setlenformsg(exur.Message), state.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,mcb_tankhah_SelectionChangeCommitted()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    cnns.Close();
                }
                // Automatic sort is off on both grids, so rows keep the order the procedure
                // returned, which the running balance in dg_sanad_FormattingRow depends on.
                dg_bankkarpardazdetail.AutomaticSort = false;
                dg_sanadkarpardazdetail.AutomaticSort = false;
                dg_sanadkarpardazdetail.DataSource = ds_karpardaz.Tables[0];
                dg_bankkarpardazdetail.DataSource = ds_karpardaz.Tables[1];
                tb_sumchk.Text = mainclass.Nz(ds_karpardaz.Tables[3].Rows[0]["smab"].ToString(), "0");
                ntb_bedeh.Text = mainclass.Nz(ds_karpardaz.Tables[2].Rows[0]["sbed"].ToString(), "0");
                ntb_bes.Text = mainclass.Nz(ds_karpardaz.Tables[2].Rows[0]["sbas"].ToString(), "0");
                // The balance is the debit total minus the credit total, shown without its sign:
                // totals of 500 and 800 give -300, which appears as 300.
                _mand = Convert.ToDecimal(mainclass.Nz(ntb_bedeh.Text, "0")) - Convert.ToDecimal(mainclass.Nz(ntb_bes.Text, "0"));
                ntb_mande.Text = Math.Abs(_mand).ToString();
                ds_karpardaz.Dispose();
            }
        }

        /// <summary>
        /// Adds be minus ba of each row to mand_r, writes the absolute value into mand, and picks
        /// the tsh label by sign. For example, rows (100, 30) then (0, 120) give 70, then -50,
        /// which is shown as 50 with the negative-side label. The sum follows formatting order and
        /// starts over whenever row 0 is formatted.
        /// </summary>
        private void dg_sanad_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            if (e.Row.RowIndex == 0)
            {
                mand_r = 0;
            }
            mand_r = mand_r + (Convert.ToDecimal(e.Row.Cells["be"].Value) - Convert.ToDecimal(e.Row.Cells["ba"].Value));
            e.Row.Cells["mand"].Text = Math.Abs(mand_r).ToString();
            if (mand_r < 0)
                e.Row.Cells["tsh"].Text = "بستانکار";
            else
                e.Row.Cells["tsh"].Text = "بدهکار";
            rowindex = e.Row.RowIndex;
        }

        private void dg_sanad_LoadingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f_setup = new frmgridxsetting(dg_sanadkarpardazdetail);
                f_setup.Show();
            }
        }

        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f_setup = new frmgridxsetting(dg_bankkarpardazdetail);
                f_setup.Show();
            }
        }

        private void karpardaz_details_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void karpardaz_details_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The Pause key removes the sorts on this grid through a shared helper.
        /// </summary>
        private void dg_sanadkarpardazdetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sanadkarpardazdetail);
        }

        private void dg_bankkarpardazdetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_bankkarpardazdetail);
        }

        /// <summary>
        /// Saves form settings before closing; FormClosed then calls frm_close.
        /// </summary>
        private void karpardaz_details_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The Leave and Enter handlers for the combo and the total boxes all forward the sender to
        /// myclass.s.leave or myclass.s.enter.
        /// </summary>
        private void mcb_tankhah_Leave(object sender, EventArgs e)
        {
                       myclass.s.leave(sender);
        }

        private void ntb_bedeh_Leave(object sender, EventArgs e)
        {
                       myclass.s.leave(sender);
        }

        private void ntb_bes_Leave(object sender, EventArgs e)
        {
                      myclass.s.leave(sender);
        }

        private void ntb_mande_Leave(object sender, EventArgs e)
        {
                       myclass.s.leave(sender);
        }

        private void tb_sumchk_Leave(object sender, EventArgs e)
        {
                      myclass.s.leave(sender);
        }

        private void mcb_tankhah_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedeh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sumchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void karpardaz_details_Resize(object sender, EventArgs e)
        {
            // Each resize calls ResumeLayout on the form.
            this.ResumeLayout();
        }

    }
}
