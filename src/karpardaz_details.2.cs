/*
 * Shows, for one petty-cash holder picked in mcb_tankhah, the rows returned by the karpardaz_sp
 * stored procedure: document lines in one grid, bank lines in another, and debit, credit, cheque
 * and balance totals below them. Load checks permission 129, fills the combo from tafseal rows
 * with idkol 7 and stut 0, and leaves nothing selected. mcb_tankhah_SelectionChangeCommitted then
 * clears both grids, runs the procedure and binds its result sets. While the document grid formats
 * its rows, dg_sanad_FormattingRow builds a running balance in mand_r, so mand_r and rowindex are
 * shared between reloads and row formatting.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class karpardaz_details : Form
    {
        /// <summary>
        /// Running balance of the document grid. It is reset to zero on reload and at row 0, then
        /// moves by be minus ba for each formatted row.
        /// </summary>
        decimal mand_r = 0;
        /// <summary>
        /// Index of the last row formatted by dg_sanad_FormattingRow; set to -1 when a new holder
        /// is loaded.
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
            DataSet ds = mainclass.selsql("select id,nam from dbo.tafseal where idkol=7 and stut=0 ORDER BY nam");
            mcb_tankhah.DataSource = ds.Tables[0];
            mcb_tankhah.DisplayMember = "nam";
            mcb_tankhah.ValueMember = "id";
            ds.Dispose();
        }

        private void karpardaz_details_Load(object sender, EventArgs e)
        {
            // Without permission 129 the form closes at once, and the return skips filling the
            // combo and restoring grid and form settings.
            if (!mainclass.cup(129))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            tankhah_select();
            // Starts with no holder chosen, so both grids stay empty until a selection is made.
            this.mcb_tankhah.SelectedIndex = -1;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_sanadkarpardazdetail.LoadComponentSettings();
                dg_bankkarpardazdetail.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void mcb_tankhah_SelectionChangeCommitted(object sender, EventArgs e)
        {
            decimal mandeh = 0;
            // Both running-balance fields are cleared before rebinding, so the first formatted row
            // starts from zero.
            mand_r = 0;
            rowindex = -1;
            dg_sanadkarpardazdetail.Tables.Clear();
            dg_bankkarpardazdetail.Tables.Clear();
            // Convert.ToInt32 turns a null SelectedValue into 0, which is then sent as
            // @idkarpardaz.
            int id = Convert.ToInt32(mcb_tankhah.SelectedValue);
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int st = 1;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "karpardaz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // st is 1 for this query and is also written to the exception log when the
                // procedure fails.
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkarpardaz", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
				// SQL errors are shown and logged, while other errors are only logged; in both
				// cases execution continues to the binding below.
				System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "karpardaz_sp", ex.Message.setlenformsg(),st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,mcb_tankhah_SelectionChangeCommitted()", ex.Message.setlenformsg(),"");
            }
            finally
            {
                conn.Close();
            }
            // Sorting is turned off before binding, so rows keep the order the procedure returns
            // them in. The running balance in dg_sanad_FormattingRow accumulates in that order.
            dg_bankkarpardazdetail.AutomaticSort = false; dg_sanadkarpardazdetail.AutomaticSort = false;
            // Result sets are used by position: 0 feeds the document grid, 1 the bank grid, 2
            // holds sbed and sbas, and 3 holds smab in its first row.
            dg_sanadkarpardazdetail.DataSource = ds.Tables[0];
            dg_bankkarpardazdetail.DataSource = ds.Tables[1];
            tb_sumchk.Text = mainclass.Nz(ds.Tables[3].Rows[0]["smab"].ToString(),"0");
            ntb_bedeh.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sbed"].ToString(), "0");
            ntb_bes.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sbas"].ToString(), "0");
            // The balance is the debit total minus the credit total, shown without its sign: sbed
            // 500 and sbas 800 give -300, displayed as 300.
            mandeh = Convert.ToDecimal(mainclass.Nz(ntb_bedeh.Text,"0")) - Convert.ToDecimal(mainclass.Nz(ntb_bes.Text,"0"));
            ntb_mande.Text = Math.Abs(mandeh).ToString();            
            ds.Dispose();
        }

        private void dg_sanad_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Row 0 restarts the sum, so a refresh of the grid does not add onto the previous
            // total.
            if (e.Row.RowIndex == 0)
            { mand_r = 0; }
            // Example: a row with be 100 and ba 0 gives 100; a next row with be 0 and ba 150 gives
            // -50, shown as 50 in mand.
            mand_r = mand_r + Convert.ToDecimal(e.Row.Cells["be"].Value) - Convert.ToDecimal(e.Row.Cells["ba"].Value);
            e.Row.Cells["mand"].Text = Math.Abs(mand_r).ToString();
            // A negative balance is labelled بستانکار; zero or positive is labelled بدهکار.
            if (mand_r < 0) e.Row.Cells["tsh"].Text = "بستانکار"; else e.Row.Cells["tsh"].Text = "بدهکار";
            rowindex = e.Row.RowIndex;
        }

        private void dg_sanad_LoadingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // A right-click opens the settings window for this grid without blocking the form.
                frmgridxsetting frm = new frmgridxsetting(dg_sanadkarpardazdetail);
                frm.Show();
            }
        }

        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_bankkarpardazdetail);
                frm.Show();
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

        private void dg_sanadkarpardazdetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause hands the grid to the shared helper that removes its column sorts.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sanadkarpardazdetail);
        }

        private void dg_bankkarpardazdetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_bankkarpardazdetail);
        }

        private void karpardaz_details_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed passes the form to
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void mcb_tankhah_Leave(object sender, EventArgs e)
        {
            // Each Enter and Leave handler below forwards its control to the shared myclass.s
            // enter or leave helper.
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
            this.ResumeLayout();
        }

    }
}
