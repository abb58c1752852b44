/*
 * Shows the goods of the chosen group, filtered by the search text, in an editable grid, and
 * writes price changes back through one stored procedure. Every database call goes through
 * run_proc, which reads the group, the search text and the rounding box from the controls at the
 * moment of the call. fill_list reloads the grid after load, after a group change, after Enter in
 * the search box, after a rejected edit and after a percent change. Form settings are saved while
 * closing, before frm_close runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Group price («قیمت گروهی», opened from prcview_last): the goods of one group (or all) with
    /// their last purchase price and sale price, through prc_price_all_sp. A sale price typed in
    /// the grid is stored at once (st 2 @id @price); «اعمال درصد» raises or lowers the sale price
    /// of every listed product by the percent given (st 3 @idgroup @per, rounded with @rnd).
    /// </summary>
    public partial class prc_price_all : orginal1
    {
        public prc_price_all()
        {
            InitializeComponent();
        }

        private void prc_price_all_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            AccessToDB dt = new AccessToDB();
            dt.Select_KalaGroup(cmb_kalagroup);
            cmb_kalagroup.SelectedIndex = -1;
            fill_list();
        }

        private int cur_group()
        {
            // With no selection or a null value this returns 0, and Load clears the combo first,
            // so the first listing is sent with group 0.
            if (cmb_kalagroup.SelectedIndex == -1 || cmb_kalagroup.SelectedValue == null) return 0;
            return Convert.ToInt32(cmb_kalagroup.SelectedValue.ToString());
        }

        /// <summary>Runs prc_price_all_sp in step st (1 list, 2 one price, 3 percent). Null after an error.</summary>
        private DataSet run_proc(int st, int id, decimal price, decimal per)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = new SqlCommand("prc_price_all_sp", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 15000;
                cm.Parameters.AddWithValue("@st", st);
                // Group and search text are read now, not taken from the last listing, so step 3
                // gets whatever is on screen when the button is pressed; typing "abc" sends
                // "%abc%" and an empty box sends "%%".
                cm.Parameters.AddWithValue("@idgroup", cur_group());
                cm.Parameters.AddWithValue("@sstr", "%" + tb_search.Text.Trim() + "%");
                cm.Parameters.AddWithValue("@id", id);
                cm.Parameters.AddWithValue("@price", price);
                cm.Parameters.AddWithValue("@per", per);
                cm.Parameters.AddWithValue("@rnd", cb_rnd.Checked ? 1 : 0);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prc_price_all_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_proc()", ex.Message.setlenformsg(), st.ToString());
            }
            finally
            {
                // The connection is closed on success and on failure; a return inside try still
                // runs this first.
                cn.Close();
            }
            return null;
        }

        private void fill_list()
        {
            DataSet ds = run_proc(1, 0, 0, 0);
            // A null or empty result leaves the previous rows in the grid.
            if (ds != null && ds.Tables.Count > 0)
            {
                dg_prc.DataSource = ds.Tables[0];
            }
        }

        private void cmb_kalagroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_list();
        }

        private void tb_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the search box before the list
                // reloads.
                e.SuppressKeyPress = true;
                fill_list();
                dg_prc.Focus();
            }
        }

        /// <summary>Stores the sale price typed in the price column.</summary>
        private void dg_prc_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_prc.RowCount == 0 || e.Column == null || e.Column.Key != "price") return;
            // Thousands separators are stripped before the check, so "1,250,000" becomes
            // "1250000"; negatives are refused and fill_list puts the stored values back in the
            // grid.
            string t = Convert.ToString(dg_prc.GetValue("price")).Replace(",", "");
            if (!mainclass.IsNumeric(t, "", 0, 0) || Convert.ToDecimal(t) < 0)
            {
                MessageBox.Show("قیمت وارد شده معتبر نیست");
                fill_list();
                return;
            }
            // The returned DataSet is not used and the list is not reloaded, so the grid keeps the
            // typed value.
            run_proc(2, Convert.ToInt32(dg_prc.GetValue("id")), Convert.ToDecimal(t), 0);
        }

        private void bt_per_Click(object sender, EventArgs e)
        {
            string t = ntb_per.Text.Replace(",", "").Trim();
            // Accepts any nonzero number above -100, such as 15 or -20; 0, -100 and -150 are
            // refused and focus goes back to the box.
            if (!mainclass.IsNumeric(t, "", 0, 0) || Convert.ToDecimal(t) == 0 || Convert.ToDecimal(t) <= -100)
            {
                MessageBox.Show("لطفا درصد را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_per.Focus();
                return;
            }
            // Button2 makes No the default answer, so pressing Enter on the question cancels the
            // change.
            if (MessageBox.Show("قیمت فروش همه کالاهای لیست " + t + " درصد تغییر می کند. آیا مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            // The list is reloaded afterwards so the grid shows the prices the procedure wrote.
            run_proc(3, 0, 0, Convert.ToDecimal(t));
            fill_list();
        }

        private void dg_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                // The Pause key clears the grid's sort order.
                myclass.s.remove_gridex_sorts(dg_prc);
            }
        }

        private void dg_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the settings window for this grid without blocking the form.
                new frmgridxsetting(dg_prc).Show();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_prc);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void prc_price_all_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void prc_price_all_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved here on closing, before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);
        }

        private void prc_price_all_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
