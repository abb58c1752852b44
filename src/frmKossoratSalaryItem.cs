/*
 * A Windows Forms editor for records handled by the stored procedure SP_SalaryItem with @Type 2,
 * where the @st code picks the operation: 1 lists, 2 loads types, 3 checks for a duplicate name, 4
 * inserts, 5 updates, 6 checks whether an item is in use, and 7 deletes. On load the form fills
 * the type combo, the grid and a searchable list from SP_PersonnelTafseal. Double-clicking a grid
 * row copies it into the editor and switches to update mode. Saving or deleting calls Clear, which
 * returns the form to insert mode and refreshes the grid. The hidden tb_InsOrUp text ("1" insert,
 * "0" update) and selectedId together carry the mode between these handlers.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using CYVELIN.myclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class frmKossoratSalaryItem : orginal1
    {
        /// <summary>
        /// Hidden mode flag read by btn_InsUpItem_Click: "1" inserts a new record, any other text
        /// (set to "0" on double-click) updates the record in selectedId.
        /// </summary>
        private TextBox tb_InsOrUp;
        public GridEX dg_SalItemKosoorat;
        private UIButton btn_Exit;
        private UIButton btn_DelItem;
        private UIButton btn_InsUpItem;
        private UIComboBox cmb_ItemType;
        private Label label4;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chb_Tax;
        private CheckBox chb_Insurance;
        private TextBox tb_ItemName;
        private ListBox List_Hazineha;
        private Label label2;
        private UIButton btn_help;
        private int selectedId = 0;
        private string SearchListBoxText = "";
        private IContainer components = null;

        public frmKossoratSalaryItem()
        {
            this.InitializeComponent();
        }

        public void FillTypeCombo()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_SalaryItem";
                    cmd.Parameters.AddWithValue("@st", 2);
                    new SqlDataAdapter(cmd).Fill(ds);
                    this.cmb_ItemType.DataSource = ds.Tables[0];
                    this.cmb_ItemType.DisplayMember = "TypeName";
                    this.cmb_ItemType.ValueMember = "Id";
                    // Clears the selection after binding. The Load handler then picks the row it
                    // wants, so the order of these two steps matters.
                    this.cmb_ItemType.SelectedIndex = -1;
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "2");
                }
                catch (Exception exp2)
                {
                    run_sp.set_exception_log(base.Name, "no_sp, FillTypeCombo()", extention.setlenformsg(exp2.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20ec);
            }
        }

        private void FillGrid()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_SalaryItem";
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@Type", 2);
                    new SqlDataAdapter(cmd).Fill(ds);
                    this.dg_SalItemKosoorat.DataSource = ds.Tables[0];
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "1");
                }
                catch (Exception exp2)
                {
                    run_sp.set_exception_log(base.Name, "no_sp, FillGrid()", extention.setlenformsg(exp2.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20ed);
            }
        }

        /// <summary>
        /// Form-level shortcuts: Enter moves focus to the next control by sending Tab, Escape
        /// closes the form, and F2 runs the same save path as the save button. Other keys are
        /// ignored.
        /// </summary>
        private void frmSalaryItem_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        SendKeys.Send("{Tab}");
                        break;

                    case Keys.Escape:
                        base.Close();
                        break;

                    case Keys.F2:
                        this.btn_InsUpItem_Click(sender, e);
                        break;

                    default:
                        return;
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20ef);
            }
        }

        private bool CheckIfExist()
        {
            try
            {
                bool HasValue = false;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SP_SalaryItem", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@ItemName", this.tb_ItemName.Text);
                    cmd.Parameters.AddWithValue("@Id", this.selectedId);
                    cmd.Parameters.AddWithValue("@Type", 2);
                    // Only HasRows is inspected; no column values are read from the result.
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        HasValue = true;
                    }
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "3");
                }
                catch (Exception exp2)
                {
                    run_sp.set_exception_log(base.Name, "no_sp, CheckIfExist()", extention.setlenformsg(exp2.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                return HasValue;
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20f0);
                return false;
            }
        }

        /// <summary>
        /// Returns the editor to insert mode: empties the name, sets selectedId to 0, unticks both
        /// hidden check boxes, reloads the grid, sets the flag to "1" and restores the insert
        /// caption. The type combo and the list selection keep their current values.
        /// </summary>
        private void Clear()
        {
            try
            {
                this.tb_ItemName.Text = "";
                this.selectedId = 0;
                this.chb_Tax.Checked = this.chb_Insurance.Checked = false;
                this.FillGrid();
                this.tb_InsOrUp.Text = "1";
                this.btn_InsUpItem.Text = "ثبت F2";
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20f1);
            }
        }

        /// <summary>
        /// Saves the editor contents after checks in a fixed order: period permission, non-blank
        /// name, selected type, duplicate name (a database round trip), and then a selected list
        /// entry. The first failing check shows its message, focuses the related control and stops
        /// the save.
        /// </summary>
        private void btn_InsUpItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (string.IsNullOrEmpty(this.tb_ItemName.Text.Trim()))
                {
                    MessageBox.Show("لطفأ نام آیتم را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_ItemName.Focus();
                }
                else if (this.cmb_ItemType.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفأ نوع آیتم را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_ItemType.Focus();
                }
                else if (this.CheckIfExist())
                {
                    MessageBox.Show("آیتمی با این نام قبلاً تعریف شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_ItemName.Focus();
                }
                else if (this.List_Hazineha.SelectedIndex < 0)
                {
                    MessageBox.Show("باید حتما هزینه مرتبط انتخاب شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.List_Hazineha.Focus();
                }
                else
                {
                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_SalaryItem";
                        cmd.Parameters.AddWithValue("@ItemName", this.tb_ItemName.Text);
                        // The type id comes from the combo's bound Id value. The related entry is
                        // parsed from the list's bound id; for example, a selected id of 12 is
                        // sent as @idtafseal 12.
                        cmd.Parameters.AddWithValue("@TypeId", Convert.ToInt32(this.cmb_ItemType.SelectedValue));
                        cmd.Parameters.AddWithValue("@IsCoveredInsur", this.chb_Insurance.Checked);
                        cmd.Parameters.AddWithValue("@IsTaxable", this.chb_Tax.Checked);
                        cmd.Parameters.AddWithValue("@idtafseal", int.Parse(this.List_Hazineha.SelectedValue.ToString()));
                        cmd.Parameters.AddWithValue("@Type", 2);
                        // Insert mode sends @st 4 without @Id; update mode sends @st 5 plus
                        // selectedId so that record is changed.
                        if (this.tb_InsOrUp.Text.CompareTo("1") == 0)
                        {
                            cmd.Parameters.AddWithValue("@st", 4);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@st", 5);
                            cmd.Parameters.AddWithValue("@Id", this.selectedId);
                        }
                        cmd.ExecuteNonQuery();
                        if (this.tb_InsOrUp.Text.CompareTo("1") == 0)
                        {
                            MessageBox.Show("ثبت با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            MessageBox.Show("ذخیره با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        // Clear runs only after ExecuteNonQuery succeeds. After a failure the
                        // editor keeps its data and its mode, so the user can retry.
                        this.Clear();
                    }
                    catch (SqlException exp)
                    {
                        MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "4/5");
                    }
                    catch (Exception exp2)
                    {
                        run_sp.set_exception_log(base.Name, "no_sp, btn_InsUpItem_Click()", extention.setlenformsg(exp2.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20f2);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20f3);
            }
        }

        /// <summary>
        /// Loads the current grid row into the editor. It needs at least one selected item, reads
        /// values by column name, and converts Id, TypeId and idtafseal to int and the two flags to
        /// bool. It then sets the mode flag to "0" and changes the button caption, so the next save
        /// becomes an update of selectedId.
        /// </summary>
        private void dg_SalItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_SalItemKosoorat.SelectedItems.Count > 0)
                {
                    this.selectedId = Convert.ToInt32(this.dg_SalItemKosoorat.CurrentRow.Cells["Id"].Value);
                    this.cmb_ItemType.SelectedValue = Convert.ToInt32(this.dg_SalItemKosoorat.CurrentRow.Cells["TypeId"].Value);
                    this.tb_ItemName.Text = this.dg_SalItemKosoorat.CurrentRow.Cells["ItemName"].Value.ToString();
                    this.chb_Insurance.Checked = Convert.ToBoolean(this.dg_SalItemKosoorat.CurrentRow.Cells["IsCoveredInsur"].Value);
                    this.chb_Tax.Checked = Convert.ToBoolean(this.dg_SalItemKosoorat.CurrentRow.Cells["IsTaxable"].Value);
                    // Selecting by value only works if that id is present in the list as it is
                    // currently filtered by SearchListBoxText.
                    this.List_Hazineha.SelectedValue = int.Parse(this.dg_SalItemKosoorat.CurrentRow.Cells["idtafseal"].Value.ToString());
                    this.tb_InsOrUp.Text = "0";
                    this.btn_InsUpItem.Text = "ذخیره";
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20f4);
            }
        }

        /// <summary>
        /// A right mouse click on the grid opens a separate, non-modal frmgridxsetting window for
        /// this grid. Left clicks do nothing here.
        /// </summary>
        private void dg_SalItem_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    Form form = new frmgridxsetting(this.dg_SalItemKosoorat);
                    form.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20f5);
            }
        }

        private bool HasValue(int itemId)
        {
            try
            {
                bool HasValue = false;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SP_SalaryItem", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@Id", itemId);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.HasRows)
                    {
                        HasValue = true;
                    }
                }
                catch (SqlException exp)
                {
                    MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "6");
                }
                catch (Exception exp2)
                {
                    run_sp.set_exception_log(base.Name, "no_sp, HasValue()", extention.setlenformsg(exp2.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                return HasValue;
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20f6);
                return false;
            }
        }

        private void btn_DelItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_SalItemKosoorat.SelectedItems.Count == 0)
                {
                    MessageBox.Show("هیچ موردی جهت حذف انتخاب نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    DialogResult diaRes = MessageBox.Show("آيا مي خواهيد آیتم  " + this.dg_SalItemKosoorat.CurrentRow.Cells["ItemName"].Value.ToString() + "  حذف شود؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (diaRes == DialogResult.Yes)
                    {
                        if (this.HasValue(Convert.ToInt32(this.dg_SalItemKosoorat.CurrentRow.Cells["Id"].Value)))
                        {
                            MessageBox.Show("این آیتم بدلیل مقداردهی قابل حذف نمی باشد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            SqlConnection conn = new SqlConnection(mainclass.ConString());
                            try
                            {
                                conn.Open();
                                SqlCommand cmd = conn.CreateCommand();
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.CommandText = "SP_SalaryItem";
                                cmd.Parameters.AddWithValue("@st", 7);
                                cmd.Parameters.AddWithValue("@Id", Convert.ToInt32(this.dg_SalItemKosoorat.CurrentRow.Cells["Id"].Value));
                                cmd.ExecuteNonQuery();
                                MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                // Clear reloads the grid so the deleted row disappears, and drops
                                // any edit that was in progress.
                                this.Clear();
                            }
                            catch (SqlException exp)
                            {
                                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(base.Name, "SP_SalaryItem", extention.setlenformsg(exp.Message), "7");
                            }
                            catch (Exception exp2)
                            {
                                run_sp.set_exception_log(base.Name, "no_sp, btn_DelItem_Click()", extention.setlenformsg(exp2.Message), "");
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception exp3)
            {
                main.global_exception(exp3, 0x20f7);
            }
        }

        /// <summary>
        /// Selects the whole name on focus, so typing replaces the old text instead of adding to
        /// it.
        /// </summary>
        private void tb_ItemName_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
            try
            {
                this.tb_ItemName.SelectAll();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20f8);
            }
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void frmKossoratSalaryItem_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Startup order: types, grid and list are loaded first, then the type is fixed to the
        /// second combo row. The combo is created disabled, so every save uses that type unless a
        /// double-click loads another TypeId. Saved grid settings are applied only when
        /// globalvarable.grid_setting is set, and focus then goes to the name box.
        /// </summary>
        private void frmSalaryItem_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillTypeCombo();
                this.FillGrid();
                this.FillListBox();
                // Index 1 is the second row of the @st 2 result, not an Id value.
                this.cmb_ItemType.SelectedIndex = 1;
                if (globalvarable.grid_setting)
                {
                    this.dg_SalItemKosoorat.LoadComponentSettings();
                }
                s.frm_load(this);
                this.tb_ItemName.Focus();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 0x20ee);
            }
        }

        private void FillListBox()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_PersonnelTafseal";
                cmd.Parameters.AddWithValue("@st", 20);
                cmd.Parameters.AddWithValue("@SearchtTafseal", this.SearchListBoxText);
                new SqlDataAdapter(cmd).Fill(ds);
                this.List_Hazineha.DataSource = ds.Tables[0];
                this.List_Hazineha.DisplayMember = "nam";
                this.List_Hazineha.ValueMember = "id";
            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "SP_PersonnelTafseal", extention.setlenformsg(exp.Message), "4");
            }
            catch (Exception exp2)
            {
                run_sp.set_exception_log(base.Name, "FillListBox()", extention.setlenformsg(exp2.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Left arrow is the only way to clear the filter: it empties SearchListBoxText and reloads
        /// the full list.
        /// </summary>
        private void List_Hazineha_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                this.SearchListBoxText = "";
                this.FillListBox();
            }
        }

        /// <summary>
        /// Adds accepted characters to the filter and requeries at once. Accepted are A–Z and a–z,
        /// codes 0x80 to 0xFE, codes strictly between U+05EA and U+06CD, and '(' through '9' except
        /// '/'. For example, typing "a" then "1" gives "a1" before mainclass.uch is applied. Space
        /// and Backspace match none of these ranges and are ignored.
        /// </summary>
        private void List_Hazineha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z'))) || ((e.KeyChar > '\x007f') && (e.KeyChar < 'ÿ'))) || (((e.KeyChar > '\u05ea') && (e.KeyChar < '\u06cd')) || ((e.KeyChar > '\'') && (e.KeyChar < ':') && (e.KeyChar != '/'))))
            {
                this.SearchListBoxText = this.SearchListBoxText + e.KeyChar.ToString();
                this.SearchListBoxText = mainclass.uch(this.SearchListBoxText);
                this.FillListBox();
            }
        }

        private void cmb_ItemType_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void List_Hazineha_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_InsOrUp_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_ItemName_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void cmb_ItemType_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void List_Hazineha_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void tb_InsOrUp_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void frmKossoratSalaryItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void frmKossoratSalaryItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Disposes designer components when called from Dispose(), then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tb_InsOrUp starts hidden with "1", so the form opens in insert mode.
        /// The tax and insurance check boxes are hidden, so their values come only from Clear or
        /// from a double-clicked row. The type combo is disabled, the name is limited to 50
        /// characters, and the grid is read-only. The Load, KeyDown and closing events are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout dg_SalItemKosoorat_DesignTimeLayout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKossoratSalaryItem));
            this.tb_InsOrUp = new TextBox();
            this.dg_SalItemKosoorat = new GridEX();
            this.btn_Exit = new UIButton();
            this.btn_DelItem = new UIButton();
            this.btn_InsUpItem = new UIButton();
            this.cmb_ItemType = new UIComboBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.List_Hazineha = new ListBox();
            this.tb_ItemName = new TextBox();
            this.chb_Tax = new CheckBox();
            this.chb_Insurance = new CheckBox();
            this.btn_help = new UIButton();
            ((ISupportInitialize) this.dg_SalItemKosoorat).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.tb_InsOrUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.tb_InsOrUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_InsOrUp.Location = new Point(0x151, 520);
            this.tb_InsOrUp.Name = "tb_InsOrUp";
            this.tb_InsOrUp.Size = new Size(0x33, 0x16);
            this.tb_InsOrUp.TabIndex = 5;
            this.tb_InsOrUp.Text = "1";
            this.tb_InsOrUp.Visible = false;
            this.tb_InsOrUp.Leave += new EventHandler(this.tb_InsOrUp_Leave);
            this.tb_InsOrUp.Enter += new EventHandler(this.tb_InsOrUp_Enter);
            this.dg_SalItemKosoorat.AllowEdit = InheritableBoolean.False;
            this.dg_SalItemKosoorat.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_SalItemKosoorat.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            this.dg_SalItemKosoorat.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
            this.dg_SalItemKosoorat.BackColor = Color.WhiteSmoke;
            this.dg_SalItemKosoorat.BlendColor = Color.RosyBrown;
            this.dg_SalItemKosoorat.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            this.dg_SalItemKosoorat.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_SalItemKosoorat.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            dg_SalItemKosoorat_DesignTimeLayout.LayoutString = resources.GetString("dg_SalItemKosoorat_DesignTimeLayout.LayoutString");
            this.dg_SalItemKosoorat.DesignTimeLayout = dg_SalItemKosoorat_DesignTimeLayout;
            this.dg_SalItemKosoorat.EnterKeyBehavior = EnterKeyBehavior.NextCell;
            this.dg_SalItemKosoorat.FocusStyle = FocusStyle.Solid;
            this.dg_SalItemKosoorat.Font = new Font("Tahoma", 9.75f);
            this.dg_SalItemKosoorat.GridLineStyle = GridLineStyle.DashDot;
            this.dg_SalItemKosoorat.GroupByBoxVisible = false;
            this.dg_SalItemKosoorat.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_SalItemKosoorat.Location = new Point(7, 0xb8);
            this.dg_SalItemKosoorat.Name = "dg_SalItemKosoorat";
            this.dg_SalItemKosoorat.RecordNavigator = true;
            this.dg_SalItemKosoorat.RepeatHeaders = InheritableBoolean.False;
            this.dg_SalItemKosoorat.Size = new Size(0x308, 0x13a);
            this.dg_SalItemKosoorat.TabIndex = 2;
            this.dg_SalItemKosoorat.TabKeyBehavior = TabKeyBehavior.LeaveControl;
            this.dg_SalItemKosoorat.VisualStyle = VisualStyle.Office2007;
            this.dg_SalItemKosoorat.DoubleClick += new EventHandler(this.dg_SalItem_DoubleClick);
            this.dg_SalItemKosoorat.MouseClick += new MouseEventHandler(this.dg_SalItem_MouseClick);
            this.btn_Exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_Exit.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_Exit.Location = new Point(0x25b, 0x1f8);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_Exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_Exit.Size = new Size(60, 60);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            this.btn_DelItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_DelItem.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_DelItem.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_DelItem.Location = new Point(0x297, 0x1f8);
            this.btn_DelItem.Name = "btn_DelItem";
            this.btn_DelItem.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_DelItem.Office2007CustomColor = Color.SteelBlue;
            this.btn_DelItem.Size = new Size(60, 60);
            this.btn_DelItem.TabIndex = 3;
            this.btn_DelItem.Tag = "de";
            this.btn_DelItem.Text = "حذف";
            this.btn_DelItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_DelItem.Click += new EventHandler(this.btn_DelItem_Click);
            this.btn_InsUpItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_InsUpItem.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_InsUpItem.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_InsUpItem.Location = new Point(0x2d3, 0x1f8);
            this.btn_InsUpItem.Name = "btn_InsUpItem";
            this.btn_InsUpItem.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_InsUpItem.Office2007CustomColor = Color.SteelBlue;
            this.btn_InsUpItem.Size = new Size(60, 60);
            this.btn_InsUpItem.TabIndex = 1;
            this.btn_InsUpItem.Tag = "sa";
            this.btn_InsUpItem.Text = "ثبت F2";
            this.btn_InsUpItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_InsUpItem.Click += new EventHandler(this.btn_InsUpItem_Click);
            this.cmb_ItemType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_ItemType.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ItemType.Enabled = false;
            this.cmb_ItemType.Location = new Point(0x1d3, 0x6d);
            this.cmb_ItemType.Name = "cmb_ItemType";
            this.cmb_ItemType.Size = new Size(0xe2, 0x16);
            this.cmb_ItemType.TabIndex = 3;
            this.cmb_ItemType.Tag = "label4,se";
            this.cmb_ItemType.Leave += new EventHandler(this.cmb_ItemType_Leave);
            this.cmb_ItemType.Enter += new EventHandler(this.cmb_ItemType_Enter);
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(0x2c0, 0x70);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x44, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "نوع آیتم:";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(0x2d3, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2f, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام آیتم:";
            this.groupBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.List_Hazineha);
            this.groupBox1.Controls.Add(this.tb_ItemName);
            this.groupBox1.Controls.Add(this.chb_Tax);
            this.groupBox1.Controls.Add(this.chb_Insurance);
            this.groupBox1.Controls.Add(this.cmb_ItemType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x308, 0xab);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(0x166, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x55, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "سر فصل مرتبط:";
            this.List_Hazineha.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.List_Hazineha.FormattingEnabled = true;
            this.List_Hazineha.ItemHeight = 14;
            this.List_Hazineha.Location = new Point(0xac, 0x27);
            this.List_Hazineha.Name = "List_Hazineha";
            this.List_Hazineha.Size = new Size(0x10c, 0x74);
            this.List_Hazineha.TabIndex = 6;
            this.List_Hazineha.Tag = "label2,se";
            this.List_Hazineha.Leave += new EventHandler(this.List_Hazineha_Leave);
            this.List_Hazineha.KeyPress += new KeyPressEventHandler(this.List_Hazineha_KeyPress);
            this.List_Hazineha.Enter += new EventHandler(this.List_Hazineha_Enter);
            this.List_Hazineha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.List_Hazineha_KeyDown);
            this.tb_ItemName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_ItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ItemName.Location = new Point(0x1d3, 0x27);
            this.tb_ItemName.MaxLength = 50;
            this.tb_ItemName.Name = "tb_ItemName";
            this.tb_ItemName.Size = new Size(0xe2, 0x16);
            this.tb_ItemName.TabIndex = 1;
            this.tb_ItemName.Tag = "label1,se";
            this.tb_ItemName.Leave += new EventHandler(this.tb_ItemName_Leave);
            this.tb_ItemName.Enter += new EventHandler(this.tb_ItemName_Enter);
            this.chb_Tax.AutoSize = true;
            this.chb_Tax.Location = new Point(0xc, 0x38);
            this.chb_Tax.Name = "chb_Tax";
            this.chb_Tax.Size = new Size(100, 0x12);
            this.chb_Tax.TabIndex = 5;
            this.chb_Tax.Text = "مشمول مالیات";
            this.chb_Tax.UseVisualStyleBackColor = true;
            this.chb_Tax.Visible = false;
            this.chb_Insurance.AutoSize = true;
            this.chb_Insurance.Location = new Point(0x16, 0x71);
            this.chb_Insurance.Name = "chb_Insurance";
            this.chb_Insurance.Size = new Size(0x5a, 0x12);
            this.chb_Insurance.TabIndex = 4;
            this.chb_Insurance.Text = "مشمول بیمه";
            this.chb_Insurance.UseVisualStyleBackColor = true;
            this.chb_Insurance.Visible = false;
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new Point(7, 0x1f8);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(790, 0x238);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.tb_InsOrUp);
            base.Controls.Add(this.dg_SalItemKosoorat);
            base.Controls.Add(this.btn_Exit);
            base.Controls.Add(this.btn_DelItem);
            base.Controls.Add(this.btn_InsUpItem);
            base.Controls.Add(this.groupBox1);
            base.Name = "frmKossoratSalaryItem";
            this.Text = "تعریف آیتم های کسورات حقوقی";
            base.FormClosing += new FormClosingEventHandler(this.frmKossoratSalaryItem_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.frmKossoratSalaryItem_FormClosed);
            base.Load += new EventHandler(this.frmSalaryItem_Load);
            base.Resize += new EventHandler(this.frmKossoratSalaryItem_Resize);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSalaryItem_KeyDown);
            ((ISupportInitialize) this.dg_SalItemKosoorat).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
