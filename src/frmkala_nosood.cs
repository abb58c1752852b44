/*
 * Shows a read-only grid filled from the stored procedure kala_nosood_sp and offers Excel export,
 * right-click grid settings and Pause to clear sorts. Saved grid layout is applied in Load only
 * when globalvarable.grid_setting is set. The data itself is fetched later, in Shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Opened by totreport when soodtasviye_nashode counts goods whose profit could not be worked
    /// out (sold without a purchase price to set against them). It lists those goods through
    /// kala_nosood_sp, so their purchase prices can be put right before the profit is trusted.
    /// </summary>
    public partial class frmkala_nosood : orginal1
    {
        public frmkala_nosood()
        {
            InitializeComponent();
        }

        private void frmkala_nosood_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_kala_nosood.LoadComponentSettings();
            }
        }

        /// <summary>
        /// Runs once after the form is first displayed. The connection is opened inside try and
        /// closed in finally on every path. The grid stays unbound if the procedure returns no
        /// result set. Focus moves to the grid whether or not the query succeeded.
        /// </summary>
        private void frmkala_nosood_Shown(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "kala_nosood_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adp.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    dg_kala_nosood.DataSource = ds.Tables[0];
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are both shown to the user and logged under the procedure name with
                // "0" as the extra value.
                run_sp.set_exception_log(this.Name, "kala_nosood_sp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                // Any other error is only logged, so the user sees an empty grid without a
                // message.
                run_sp.set_exception_log(this.Name, "no_sp,frmkala_nosood_Shown()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            dg_kala_nosood.Focus();
        }

        private void dg_kala_nosood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_kala_nosood);
            }
        }

        private void dg_kala_nosood_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The settings window opens non-modal and receives this grid, so it can change the
                // grid's layout while the list stays usable.
                new frmgridxsetting(dg_kala_nosood).Show();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_kala_nosood);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmkala_nosood_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form even while the grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void frmkala_nosood_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmkala_nosood_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
