/*
 * Shows each payroll heading with its linked detail account in a grid, and lets the user relink
 * one heading at a time. Load fills the account list before the grid, so the combo has its items
 * by the time a grid row is selected. Selecting a row copies its idtafseal into the combo. Save
 * sends the row's id and the combo's value with st 2, then reloads the whole grid and moves back
 * to the saved row. A right click on the grid opens a settings form for that grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «ارتباط سرفصل ها با حسابداري»: the detail account (tafseal) that each payroll heading is
    /// posted to when frmReportMohasebahoghogh records a salary calculation as a voucher through
    /// sabt_hoghogh_sp (the salary expense, the salary, insurance and tax payable, and the like).
    /// setting_salary_sp st 1 lists the headings with their accounts (id, onvan, idtafseal,
    /// namtafseal) and st 2 links one heading (@id) to one account (@idtafseal). The accounts are
    /// the ones frmSalaryItem offers for its items: SP_PersonnelTafseal st 19 (id, nam).
    /// </summary>
    public partial class setting_salary : orginal1
    {
        public setting_salary()
        {
            InitializeComponent();
        }

        private void setting_salary_Load(object sender, EventArgs e)
        {
            // Saved grid layout is applied only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
                grd_sarfasl.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
            fill_tafseal();
            refresh_grid();
        }

        private void fill_tafseal()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("SP_PersonnelTafseal", con);
                cmd.CommandType = CommandType.StoredProcedure;
                // st 19 is called with an empty search text, and its first result table feeds the
                // combo.
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@SearchtTafseal", "");
                new SqlDataAdapter(cmd).Fill(ds);
                // Binding a ComboBox selects its first item, so SelectedIndex is set to -1
                // afterwards: no account shows as chosen until a heading with an account is
                // selected.
                cmb_tafseal.DataSource = ds.Tables[0];
                cmb_tafseal.DisplayMember = "nam";
                cmb_tafseal.ValueMember = "id";
                cmb_tafseal.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the st value used, here 19. The same pattern is used
                // with 1 and 2 below.
                run_sp.set_exception_log(this.Name, "SP_PersonnelTafseal", extention.setlenformsg(ex.Message), "19");
            }
            finally
            {
                con.Close();
            }
        }

        private void refresh_grid()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("setting_salary_sp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(cmd).Fill(ds);
                // Each call replaces the whole data source with a fresh result of st 1.
                grd_sarfasl.DataSource = ds.Tables[0];
                // id and idtafseal stay in the data because SelectionChanged and save read them,
                // but they are hidden from the user.
                grd_sarfasl.RootTable.Columns["id"].Visible = false;
                grd_sarfasl.RootTable.Columns["idtafseal"].Visible = false;
                grd_sarfasl.RootTable.Columns["onvan"].Caption = "سرفصل حقوق";
                grd_sarfasl.RootTable.Columns["namtafseal"].Caption = "حساب تفصیلی";
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "setting_salary_sp", extention.setlenformsg(ex.Message), "1");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// The chosen heading's account is shown in the account box.
        /// </summary>
        private void grd_sarfasl_SelectionChanged(object sender, EventArgs e)
        {
            GridEXRow r = grd_sarfasl.GetRow();
            // No row, or a heading with no account yet (null or DBNull), clears the combo instead
            // of keeping the previous heading's account.
            if (r == null || r.Cells["idtafseal"].Value == null || r.Cells["idtafseal"].Value == DBNull.Value)
            {
                cmb_tafseal.SelectedIndex = -1;
                return;
            }
            // The value is matched against the combo's ValueMember, the id column of the account
            // list.
            cmb_tafseal.SelectedValue = r.Cells["idtafseal"].Value;
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The link is always saved for the grid's current row.
            GridEXRow r = grd_sarfasl.GetRow();
            if (r == null)
            {
                MessageBox.Show("لطفا یک سرفصل انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Both checks are needed because nothing may be chosen (index -1) even though the list
            // is bound.
            if (cmb_tafseal.SelectedIndex < 0 || cmb_tafseal.SelectedValue == null)
            {
                MessageBox.Show("لطفا حساب تفصیلی را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_tafseal.Focus();
                return;
            }
            // The id is read before the save, because refresh_grid rebuilds the grid and drops the
            // current row.
            int id = Convert.ToInt32(r.Cells["id"].Value);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("setting_salary_sp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", id);
                // The combo's value is the account id from SP_PersonnelTafseal st 19.
                cmd.Parameters.AddWithValue("@idtafseal", Convert.ToInt32(cmb_tafseal.SelectedValue));
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "setting_salary_sp", extention.setlenformsg(ex.Message), "2");
                // On failure the grid is not reloaded, so it still shows the old links.
                return;
            }
            finally
            {
                con.Close();
            }
            // The grid is reloaded so it shows the new account name. Find then moves the selection
            // back to the row whose id is the one just saved.
            refresh_grid();
            grd_sarfasl.Find(grd_sarfasl.RootTable.Columns["id"], ConditionOperator.Equal, id, 0, 1);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grd_sarfasl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The settings form gets the clicked grid itself and is opened without blocking
                // this form.
                frmgridxsetting frm = new frmgridxsetting((GridEX)sender);
                frm.Show();
            }
        }

        private void setting_salary_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form just as the exit button does, passing through the same
            // FormClosing and FormClosed handlers.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void setting_salary_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void setting_salary_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
