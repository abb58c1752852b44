/*
 * Lets the user pick a person, choose pay items or deduction items with the two radio buttons,
 * edit that person's value for each item in the grid's "value" column, and save every row. Load
 * fills the person list with nothing selected, so the grid stays empty until a person is chosen.
 * Choosing a person or switching the radio buttons calls fill_grid, which fetches the items and
 * the person's stored values through run and merges them into one table. Saving first validates
 * all rows, then writes them one call per row over a single open connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// «مقداردهي آيتم براي هركارگر»: the value of each salary item (frmSalaryItem's items) for one
    /// person. frmCalculateSalaryNew reads these values back when it computes the salary. The
    /// items come from SP_SalaryItem st 1 (@Type 1 pay items, 2 deductions), the person's stored
    /// values from SP_PersonnelItem st 5, and each row is saved with SP_PersonnelItem st 9
    /// (@PersonnelId, @ItemId, @ItemValue), the calls frmCalulateSalary made for the same job.
    /// </summary>
    public partial class frmPersonnelItem : orginal1
    {
        public frmPersonnelItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid layout settings are restored only when globalvarable.grid_setting is set, before
        /// the shared form setup and the person list load.
        /// </summary>
        private void frmPersonnelItem_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
                grid_items.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);
            fill_personnel();
        }

        /// <summary>
        /// The persons: SP_PersonnelItem st 1 gives id and nam.
        /// </summary>
        private void fill_personnel()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("SP_PersonnelItem", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                new SqlDataAdapter(cmd).Fill(ds);
                cmb_PerName.DataSource = ds.Tables[0];
                cmb_PerName.DisplayMember = "nam";
                cmb_PerName.ValueMember = "id";
                // An index of -1 leaves no person selected. SelectionChangeCommitted fires only on
                // user changes, so this does not trigger fill_grid.
                cmb_PerName.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "1");
            }
            finally
            {
                con.Close();
            }
        }

        private DataTable run(string sp, int st, int type, int personnelId)
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand(sp, con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                if (type > 0) cmd.Parameters.AddWithValue("@Type", type);
                if (personnelId > 0) cmd.Parameters.AddWithValue("@PersonnelId", personnelId);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            finally
            {
                con.Close();
            }
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Lists the items of the chosen kind with the chosen person's values in the value column.
        /// </summary>
        private void fill_grid()
        {
            // No selection, or a SelectedValue still holding a DataRowView that Convert.ToInt32
            // cannot read, clears the grid instead of querying.
            if (cmb_PerName.SelectedIndex < 0 || cmb_PerName.SelectedValue == null || cmb_PerName.SelectedValue is DataRowView)
            {
                grid_items.DataSource = null;
                return;
            }
            int personnelId = Convert.ToInt32(cmb_PerName.SelectedValue);
            // Deductions are type 2 when rb_kosorat is checked; otherwise pay items are type 1.
            int type = rb_kosorat.Checked ? 2 : 1;
            try
            {
                DataTable items = run("SP_SalaryItem", 1, type, 0);
                // Every item starts at 0, so an item with no stored value for this person shows
                // and saves as 0.
                if (!items.Columns.Contains("value"))
                    items.Columns.Add("value", typeof(decimal));
                foreach (DataRow r in items.Rows)
                    r["value"] = 0m;

                DataTable values = run("SP_PersonnelItem", 5, 0, personnelId);
                // ItemId/ItemValue are used when present, otherwise id/value. If either chosen
                // column is missing, all values stay 0. For example, a stored row with ItemId 7
                // and ItemValue 1500 sets the item whose id is 7 to 1500. A null stored value
                // keeps 0, and if an item appears twice, the later stored row wins.
                string idcol = values.Columns.Contains("ItemId") ? "ItemId" : "id";
                string valcol = values.Columns.Contains("ItemValue") ? "ItemValue" : "value";
                if (values.Columns.Contains(idcol) && values.Columns.Contains(valcol))
                {
                    foreach (DataRow v in values.Rows)
                        foreach (DataRow r in items.Rows)
                            if (r["id"].ToString() == v[idcol].ToString() && v[valcol] != DBNull.Value)
                                r["value"] = Convert.ToDecimal(v[valcol]);
                }
                // Marks all merged rows Unchanged, so the loaded values are the table's baseline.
                items.AcceptChanges();
                grid_items.DataSource = items;
                // Only the "value" column is editable, and it too becomes read-only when
                // mainclass.cup(1011) returns false.
                foreach (GridEXColumn c in grid_items.RootTable.Columns)
                    c.EditType = c.Key == "value" ? EditType.TextBox : EditType.NoEdit;
                if (!mainclass.cup(1011))
                    grid_items.RootTable.Columns["value"].EditType = EditType.NoEdit;
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "5");
            }
        }

        private void cmb_PerName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            fill_grid();
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on a switch. Reloading only for the one that
            // became checked keeps it to one load per switch.
            if (((RadioButton)sender).Checked)
                fill_grid();
        }

        private void btn_sabt_Click(object sender, EventArgs e)
        {
            if (cmb_PerName.SelectedIndex == -1)
            {
                MessageBox.Show("لطفأ نام پرسنل را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_PerName.Focus();
                return;
            }
            // Every row is checked before anything is written, so one unreadable value stops the
            // whole save. An empty or null cell becomes "" and fails TryParse, as does text such
            // as "12a".
            for (int i = 0; i < grid_items.RowCount; i++)
            {
                decimal itemValue;
                if (!decimal.TryParse(Convert.ToString(grid_items.GetRow(i).Cells["value"].Value), out itemValue))
                {
                    MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    grid_items.Focus();
                    return;
                }
            }
            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                scn.Open();
                SqlCommand sqlcmd = scn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "SP_PersonnelItem";
                // Each grid row is sent as its own st 9 call, with parameters cleared first so
                // they do not pile up. The calls share no transaction, so rows written before a
                // failing call stay written.
                for (int i = 0; i < grid_items.RowCount; i++)
                {
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@st", 9);
                    sqlcmd.Parameters.AddWithValue("@PersonnelId", Convert.ToInt32(cmb_PerName.SelectedValue));
                    // The item id comes from the grid's "id" column, the key that fill_grid
                    // matched stored values against.
                    sqlcmd.Parameters.AddWithValue("@ItemId", Convert.ToInt32(grid_items.GetRow(i).Cells["id"].Value));
                    sqlcmd.Parameters.AddWithValue("@ItemValue", Convert.ToDecimal(grid_items.GetRow(i).Cells["value"].Value));
                    sqlcmd.ExecuteNonQuery();
                }
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "9");
            }
            finally
            {
                scn.Close();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right click opens the grid settings window for whichever grid raised the event.
        /// </summary>
        private void grid_items_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting((GridEX)sender);
                frm.Show();
            }
        }

        private void frmPersonnelItem_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, as the exit button does.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void frmPersonnelItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, and frm_close runs after the form has closed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frmPersonnelItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
