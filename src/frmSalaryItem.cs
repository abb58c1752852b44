/*
 * Maintains salary items in a Windows Forms screen: a grid lists them, and editors hold each
 * item's name, type, insurance and tax flags and a related entry from a searchable list box. All
 * item reads and writes go through the stored procedure SP_SalaryItem, and the @st parameter picks
 * the operation: 1 grid, 2 types, 3 duplicate check, 4 insert, 5 update, 6 usage check, 7 delete.
 * Load fills the combo, the grid and the list box. A grid double-click copies a row into the
 * editors and switches to update mode. Save and delete validate, write, then call Clear to reload
 * and return to insert mode. Each database method opens its own connection and closes it in
 * finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Every handler that wraps its work in try/catch sends unexpected errors to
    /// main.global_exception with a number distinct to that method.
    /// </summary>
    public class frmSalaryItem : CYVELIN.orginal1
    {
        private TextBox tb_InsOrUp;
        public Janus.Windows.GridEX.GridEX dg_SalItem;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private Janus.Windows.EditControls.UIButton btn_DelItem;
        private Janus.Windows.EditControls.UIButton btn_InsUpItem;
        private Janus.Windows.EditControls.UIComboBox cmb_ItemType;
        private Label label4;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chb_Tax;
        private CheckBox chb_Insurance;
        private TextBox tb_ItemName;
        private ListBox List_Hazineha;
        private Label label2;
        private int selectedId = 0;
        private string SearchListBoxText = "";
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;

        public frmSalaryItem()
        {
            InitializeComponent();
        }

        #region FillCombo
        public void FillTypeCombo()
        {
            try
            {
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    sqlcon.Open();

                    SqlCommand com = sqlcon.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "SP_SalaryItem";
                    com.Parameters.AddWithValue("@st", 2);

                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(ds);

                    cmb_ItemType.DataSource = ds.Tables[0];
                    cmb_ItemType.DisplayMember = "TypeName";
                    cmb_ItemType.ValueMember = "Id";
                    cmb_ItemType.SelectedIndex = -1;
                }
                catch (SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp, FillTypeCombo()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlcon.Close();
                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8428);
            }
        }
        #endregion FillCombo

        private void FillGrid()
        {
            try
            {
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    sqlcon.Open();

                    SqlCommand com = sqlcon.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "SP_SalaryItem";
                    com.Parameters.AddWithValue("@st", 1);
                    com.Parameters.AddWithValue("@Type", 1);

                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(ds);

                    dg_SalItem.DataSource = ds.Tables[0];
                }
                catch (SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp, FillGrid()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlcon.Close();
                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8429);
            }
        }

        #region Events
        /// <summary>
        /// The combo and list box are bound here before any row can be double-clicked, because the
        /// double-click selects that row's TypeId and idtafseal in them. The saved grid layout is
        /// applied only when globalvarable.grid_setting is true, after the grid already has data.
        /// </summary>
        private void frmSalaryItem_Load(object sender, EventArgs e)
        {
            try
            {
                FillTypeCombo();
                FillGrid();
                FillListBox();

                if (globalvarable.grid_setting == true)
                {
                    dg_SalItem.LoadComponentSettings();
                }
                CYVELIN.myclass.s.frm_load(this);//tanzimat font frm
                tb_ItemName.Focus();
            }
            catch (Exception outEx)
            {
                main.global_exception(outEx, 8430);
            }
        }

        /// <summary>
        /// Escape closes the form and Enter becomes Tab, so Enter moves focus to the next control.
        /// F2 runs the same save path as the button, passing the key arguments as its EventArgs.
        /// </summary>
        private void frmSalaryItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                    case Keys.F2:
                        btn_InsUpItem_Click(sender, e);
                        break;
                }
            }
            catch (Exception outEx)
            {
                main.global_exception(outEx, 8431);
            }
        }

        private bool CheckIfExist()
        {
            try
            {
                bool dataExist = false;
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    sqlcon.Open();
                    SqlCommand myCommand = new SqlCommand("SP_SalaryItem", sqlcon);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddWithValue("@st", 3);
                    myCommand.Parameters.AddWithValue("@ItemName", tb_ItemName.Text);
                    myCommand.Parameters.AddWithValue("@Id", selectedId);
                    myCommand.Parameters.AddWithValue("@Type", 1);

                    SqlDataReader dbReader = myCommand.ExecuteReader();
                    if (dbReader.HasRows)
                        dataExist = true;
                }
                catch (SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp, CheckIfExist()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlcon.Close();
                }
                return dataExist;
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8432);
                return false;
            }
        }

        /// <summary>
        /// Puts the form back into insert mode: it empties the name and type, unchecks both boxes
        /// and sets selectedId to 0. It also reloads the grid, writes "1" to tb_InsOrUp and
        /// restores the insert caption. The List_Hazineha selection and SearchListBoxText are left
        /// as they are.
        /// </summary>
        private void Clear()
        {
            try
            {
                cmb_ItemType.SelectedIndex = -1;

                tb_ItemName.Text = "";
                this.selectedId = 0;
                chb_Tax.Checked = chb_Insurance.Checked = false;
                FillGrid();
                tb_InsOrUp.Text = "1";
                this.btn_InsUpItem.Text = "ثبت F2";
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8433);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing a message and
        /// focusing the control concerned. The order is: period permission from
        /// run_sp.chk_permis_sanad, a name that is not blank after trimming, a chosen type, no
        /// duplicate name (a database round trip), then a chosen related entry. Only then is a
        /// connection opened for the write.
        /// </summary>
        private void btn_InsUpItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (CYVELIN.run_sp.chk_permis_sanad() == false)
                {
                    System.Windows.Forms.MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }

                if (string.IsNullOrEmpty(tb_ItemName.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("لطفأ نام آیتم را مشخص كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_ItemName.Focus();
                    return;
                }
                if (cmb_ItemType.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفأ نوع آیتم را انتخاب كنيد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cmb_ItemType.Focus();
                    return;
                }
                if (CheckIfExist())
                {
                    System.Windows.Forms.MessageBox.Show("آیتمی با این نام قبلاً تعریف شده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    tb_ItemName.Focus();
                    return;
                }
                if (this.List_Hazineha.SelectedIndex < 0)
                {
                    System.Windows.Forms.MessageBox.Show("باید حتما هزینه مرتبط انتخاب شود", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    this.List_Hazineha.Focus();
                    return;
                }

                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    sqlcon.Open();

                    SqlCommand com = sqlcon.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "SP_SalaryItem";
                    com.Parameters.AddWithValue("@ItemName", tb_ItemName.Text);
                    // SelectedValue holds the type Id bound in FillTypeCombo, and Convert.ToInt32
                    // turns that boxed value into the int parameter.
                    com.Parameters.AddWithValue("@TypeId", Convert.ToInt32(cmb_ItemType.SelectedValue));
                    com.Parameters.AddWithValue("@IsCoveredInsur", chb_Insurance.Checked);
                    com.Parameters.AddWithValue("@IsTaxable", chb_Tax.Checked);
                    // The list's value comes from the id column bound in FillListBox. It is
                    // converted to text and parsed, so a value that is not an integer raises
                    // FormatException, which the generic catch only logs.
                    com.Parameters.AddWithValue("@idtafseal", int.Parse(List_Hazineha.SelectedValue.ToString()));
                    com.Parameters.AddWithValue("@Type", 1);

                    // The mode comes from the hidden flag: "1" inserts with @st 4 and no @Id, and
                    // any other text updates with @st 5 and selectedId.
                    if (tb_InsOrUp.Text.CompareTo("1") == 0)      //Insert
                    {
                        com.Parameters.AddWithValue("@st", 4);
                    }
                    else        //Update
                    {
                        com.Parameters.AddWithValue("@st", 5);
                        com.Parameters.AddWithValue("@Id", selectedId);
                    }
                    com.ExecuteNonQuery();

                    // The flag is read again after the write but before Clear resets it, so the
                    // success message matches the mode that was used.
                    if (tb_InsOrUp.Text.CompareTo("1") == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("ثبت با موفقیت انجام شد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("ذخیره با موفقیت انجام شد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }

                    // Clear runs only after ExecuteNonQuery returns. On an exception the editors
                    // keep their values and the mode stays unchanged, so the user can retry.
                    Clear();
                }
                catch (SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "4/5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp, btn_InsUpItem_Click()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlcon.Close();
                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8434);
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8435);
            }
        }

        /// <summary>
        /// Copies the current row into the editors and switches to update mode by writing "0" to
        /// tb_InsOrUp and changing the button caption. selectedId comes from the Id column, so the
        /// later update targets this row. With no selected row nothing changes.
        /// </summary>
        private void dg_SalItem_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (dg_SalItem.SelectedItems.Count > 0)
                {
                    selectedId = Convert.ToInt32(dg_SalItem.CurrentRow.Cells["Id"].Value);
                    cmb_ItemType.SelectedValue = Convert.ToInt32(dg_SalItem.CurrentRow.Cells["TypeId"].Value);
                    tb_ItemName.Text = dg_SalItem.CurrentRow.Cells["ItemName"].Value.ToString();
                    chb_Insurance.Checked = Convert.ToBoolean(dg_SalItem.CurrentRow.Cells["IsCoveredInsur"].Value);
                    chb_Tax.Checked = Convert.ToBoolean(dg_SalItem.CurrentRow.Cells["IsTaxable"].Value);
                    List_Hazineha.SelectedValue = int.Parse(dg_SalItem.CurrentRow.Cells["idtafseal"].Value.ToString());
                    tb_InsOrUp.Text = "0";
                    this.btn_InsUpItem.Text = "ذخیره";

                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8436);
            }
        }

        /// <summary>
        /// Only a right click acts: it opens frmgridxsetting for this grid as a modeless window.
        /// Other mouse buttons are ignored.
        /// </summary>
        private void dg_SalItem_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting grd = new frmgridxsetting(dg_SalItem);
                    grd.Show();
                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8437);
            }
        }

        private bool HasValue(int itemId)
        {
            try
            {
                bool dataExist = false;
                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                try
                {
                    sqlcon.Open();
                    SqlCommand myCommand = new SqlCommand("SP_SalaryItem", sqlcon);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddWithValue("@st", 6);
                    myCommand.Parameters.AddWithValue("@Id", itemId);

                    SqlDataReader dbReader = myCommand.ExecuteReader();
                    if (dbReader.HasRows)
                        dataExist = true;
                }
                catch (SqlException Ex)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(Name, "no_sp, HasValue()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    sqlcon.Close();
                }

                return dataExist;
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8438);
                return false;
            }
        }

        private void btn_DelItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_SalItem.SelectedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("هیچ موردی جهت حذف انتخاب نشده است", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                }
                DialogResult Ret = System.Windows.Forms.MessageBox.Show("آيا مي خواهيد آیتم  " + dg_SalItem.CurrentRow.Cells["ItemName"].Value.ToString() + "  حذف شود؟", "نرم  افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                if (Ret == DialogResult.Yes)
                {
                    if (HasValue(Convert.ToInt32(dg_SalItem.CurrentRow.Cells["Id"].Value)) == true)
                    {
                        System.Windows.Forms.MessageBox.Show("از این آیتم در ثبت اسناد استفاده شده است و این آیتم قابل حذف نیست ", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                    SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                    try
                    {
                        sqlcon.Open();
                        SqlCommand com = sqlcon.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "SP_SalaryItem";
                        com.Parameters.AddWithValue("@st", 7);
                        com.Parameters.AddWithValue("@Id", Convert.ToInt32(dg_SalItem.CurrentRow.Cells["Id"].Value));
                        com.ExecuteNonQuery();

                        System.Windows.Forms.MessageBox.Show("حذف با موفقیت انجام شد", "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        Clear();
                    }
                    catch (SqlException Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "SP_SalaryItem", extention.setlenformsg(Ex.Message), "7");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(Name, "no_sp, btn_DelItem_Click()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        sqlcon.Close();
                    }
                }
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8439);
            }
        }

        /// <summary>
        /// myclass.s.enter runs first, outside the try. The whole name is then selected so that
        /// typing replaces it.
        /// </summary>
        private void tb_ItemName_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            try
            {
                tb_ItemName.SelectAll();
            }
            catch (Exception outEx)
            {
                CYVELIN.main.global_exception(outEx, 8440);
            }
        }
        #endregion Events

        private void FillListBox()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();

                SqlCommand com = sqlcon.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "SP_PersonnelTafseal";
                com.Parameters.AddWithValue("@st", 19);
                com.Parameters.AddWithValue("@SearchtTafseal", SearchListBoxText);

                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

                List_Hazineha.DataSource = ds.Tables[0];
                List_Hazineha.DisplayMember = "nam";
                List_Hazineha.ValueMember = "id";
            }
            catch (SqlException Ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري نمونه", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "SP_PersonnelTafseal", extention.setlenformsg(Ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "FillListBox()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }

        private void List_Hazineha_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Implements incremental search: each accepted key is appended to SearchListBoxText, and
        /// the list is queried again, one database call per keystroke. Because &amp;&amp; binds
        /// tighter than ||, a key is accepted when it falls in 65-90, 97-122, 128-254, 1515-1740 or
        /// 40-57, and is not 47. For example, 'a' (97) is appended, '/' (47) is rejected even
        /// though it lies in 40-57, and a space (32) is rejected. Character 150 empties the filter
        /// and reloads the full list.
        /// </summary>
        private void List_Hazineha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar < 65 || e.KeyChar > 90) &&
                (e.KeyChar < 97 || e.KeyChar > 122) &&
                (e.KeyChar <= 127 || e.KeyChar >= 255) &&
                (e.KeyChar <= 1514 || e.KeyChar >= 1741) &&
                (e.KeyChar <= 39 || e.KeyChar >= 58) ||
                e.KeyChar == 47))
                //بين 1514 تا 1741 براي كاراكترهاي فارسي است 
            {
                SearchListBoxText = SearchListBoxText + e.KeyChar;
                FillListBox();
            }

            if (e.KeyChar == 150)
            {
                SearchListBoxText = "";
                FillListBox();
            }
        }

        /// <summary>
        /// This handler and the other Enter and Leave handlers below each pass their control to
        /// myclass.s.enter or myclass.s.leave and do nothing else.
        /// </summary>
        private void cmb_ItemType_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void List_Hazineha_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_InsOrUp_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ItemName_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_ItemType_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void List_Hazineha_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_InsOrUp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Form settings are saved here in FormClosing, before FormClosed calls
        /// myclass.s.frm_close.
        /// </summary>
        private void frmSalaryItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frmSalaryItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Hands this form to CYVELIN.helpsaba.show; no item data is read or written.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void frmSalaryItem_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on Dispose(true), while
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout that creates the controls and wires every event handler above. It sets
        /// tb_InsOrUp hidden with initial text "1" and limits tb_ItemName to 50 characters. The
        /// grid's column layout is loaded from a string in the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryItem));
            Janus.Windows.GridEX.GridEXLayout dg_SalItem_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_InsOrUp = new TextBox();
            this.dg_SalItem = new Janus.Windows.GridEX.GridEX();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.btn_DelItem = new Janus.Windows.EditControls.UIButton();
            this.btn_InsUpItem = new Janus.Windows.EditControls.UIButton();
            this.cmb_ItemType = new Janus.Windows.EditControls.UIComboBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.List_Hazineha = new ListBox();
            this.tb_ItemName = new TextBox();
            this.chb_Tax = new CheckBox();
            this.chb_Insurance = new CheckBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalItem)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_InsOrUp
            // 
            this.tb_InsOrUp.BorderStyle = BorderStyle.FixedSingle;
            this.tb_InsOrUp.Location = new Point(201, 516);
            this.tb_InsOrUp.Name = "tb_InsOrUp";
            this.tb_InsOrUp.Size = new Size(51, 22);
            this.tb_InsOrUp.TabIndex = 5;
            this.tb_InsOrUp.Text = "1";
            this.tb_InsOrUp.Visible = false;
            this.tb_InsOrUp.Leave += new EventHandler(this.tb_InsOrUp_Leave);
            this.tb_InsOrUp.Enter += new EventHandler(this.tb_InsOrUp_Enter);
            // 
            // dg_SalItem
            // 
            this.dg_SalItem.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_SalItem.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_SalItem.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            this.dg_SalItem.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right) | AnchorStyles.Left) | AnchorStyles.Top;
            this.dg_SalItem.BackColor = Color.WhiteSmoke;
            this.dg_SalItem.BlendColor = Color.RosyBrown;
            this.dg_SalItem.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            this.dg_SalItem.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_SalItem.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            dg_SalItem_DesignTimeLayout.LayoutString = resources.GetString("dg_SalItem_DesignTimeLayout.LayoutString");
            this.dg_SalItem.DesignTimeLayout = dg_SalItem_DesignTimeLayout;
            this.dg_SalItem.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.EnterMovesToNextCell;
            this.dg_SalItem.FocusStyle = Janus.Windows.GridEX.FocusStyle.Highlight;
            this.dg_SalItem.Font = new Font("Tahoma", 9.75F);
            this.dg_SalItem.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_SalItem.GroupByBoxVisible = false;
            this.dg_SalItem.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_SalItem.Location = new Point(7, 184);
            this.dg_SalItem.Name = "dg_SalItem";
            this.dg_SalItem.RecordNavigator = true;
            this.dg_SalItem.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_SalItem.Size = new Size(776, 316);
            this.dg_SalItem.TabIndex = 2;
            this.dg_SalItem.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_SalItem.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_SalItem.DoubleClick += new EventHandler(this.dg_SalItem_DoubleClick);
            this.dg_SalItem.MouseClick += new MouseEventHandler(this.dg_SalItem_MouseClick);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_Exit.Location = new Point(603, 506);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Exit.Office2007CustomColor = Color.SteelBlue;
            this.btn_Exit.Size = new Size(60, 60);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
            // 
            // btn_DelItem
            // 
            this.btn_DelItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_DelItem.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_DelItem.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_DelItem.Location = new Point(663, 506);
            this.btn_DelItem.Name = "btn_DelItem";
            this.btn_DelItem.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_DelItem.Office2007CustomColor = Color.SteelBlue;
            this.btn_DelItem.Size = new Size(60, 60);
            this.btn_DelItem.TabIndex = 3;
            this.btn_DelItem.Tag = "de";
            this.btn_DelItem.Text = "حذف";
            this.btn_DelItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_DelItem.Click += new EventHandler(this.btn_DelItem_Click);
            // 
            // btn_InsUpItem
            //
            this.btn_InsUpItem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_InsUpItem.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_InsUpItem.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_InsUpItem.Location = new Point(723, 506);
            this.btn_InsUpItem.Name = "btn_InsUpItem";
            this.btn_InsUpItem.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_InsUpItem.Office2007CustomColor = Color.SteelBlue;
            this.btn_InsUpItem.Size = new Size(60, 60);
            this.btn_InsUpItem.TabIndex = 1;
            this.btn_InsUpItem.Tag = "sa";
            this.btn_InsUpItem.Text = "ثبت F2";
            this.btn_InsUpItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_InsUpItem.Click += new EventHandler(this.btn_InsUpItem_Click);
            // 
            // cmb_ItemType
            // 
            this.cmb_ItemType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmb_ItemType.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_ItemType.Location = new Point(467, 109);
            this.cmb_ItemType.Name = "cmb_ItemType";
            this.cmb_ItemType.Size = new Size(226, 22);
            this.cmb_ItemType.TabIndex = 3;
            this.cmb_ItemType.Tag = "label4,se";
            this.cmb_ItemType.Leave += new EventHandler(this.cmb_ItemType_Leave);
            this.cmb_ItemType.Enter += new EventHandler(this.cmb_ItemType_Enter);
            // 
            // label4
            //
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(704, 112);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "نوع آیتم:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(723, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام آیتم:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles.Top | AnchorStyles.Right) | AnchorStyles.Left);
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
            this.groupBox1.Size = new Size(776, 171);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(375, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "هزینه مرتبط:";
            // 
            // List_Hazineha
            // 
            this.List_Hazineha.Anchor = ((AnchorStyles.Top | AnchorStyles.Right) | AnchorStyles.Left);
            this.List_Hazineha.FormattingEnabled = true;
            this.List_Hazineha.ItemHeight = 14;
            this.List_Hazineha.Location = new Point(172, 39);
            this.List_Hazineha.Name = "List_Hazineha";
            this.List_Hazineha.Size = new Size(268, 116);
            this.List_Hazineha.TabIndex = 6;
            this.List_Hazineha.Tag = "label2,se";
            this.List_Hazineha.Leave += new EventHandler(this.List_Hazineha_Leave);
            this.List_Hazineha.Enter += new EventHandler(this.List_Hazineha_Enter);
            this.List_Hazineha.KeyPress += new KeyPressEventHandler(this.List_Hazineha_KeyPress);
            this.List_Hazineha.KeyDown += new KeyEventHandler(this.List_Hazineha_KeyDown);
            // 
            // tb_ItemName
            // 
            this.tb_ItemName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_ItemName.BorderStyle = BorderStyle.FixedSingle;
            this.tb_ItemName.Location = new Point(467, 39);
            this.tb_ItemName.MaxLength = 50;
            this.tb_ItemName.Name = "tb_ItemName";
            this.tb_ItemName.Size = new Size(226, 22);
            this.tb_ItemName.TabIndex = 1;
            this.tb_ItemName.Tag = "label1,se";
            this.tb_ItemName.Leave += new EventHandler(this.tb_ItemName_Leave);
            this.tb_ItemName.Enter += new EventHandler(this.tb_ItemName_Enter);
            // 
            // chb_Tax
            // 
            this.chb_Tax.AutoSize = true;
            this.chb_Tax.Location = new Point(22, 41);
            this.chb_Tax.Name = "chb_Tax";
            this.chb_Tax.Size = new Size(100, 18);
            this.chb_Tax.TabIndex = 5;
            this.chb_Tax.Text = "مشمول مالیات";
            this.chb_Tax.UseVisualStyleBackColor = true;
            // 
            // chb_Insurance
            // 
            this.chb_Insurance.AutoSize = true;
            this.chb_Insurance.Location = new Point(32, 76);
            this.chb_Insurance.Name = "chb_Insurance";
            this.chb_Insurance.Size = new Size(90, 18);
            this.chb_Insurance.TabIndex = 4;
            this.chb_Insurance.Text = "مشمول بیمه";
            this.chb_Insurance.UseVisualStyleBackColor = true;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new Point(8, 506);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "de";
            this.uiButton1.Text = "حذف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // frmSalaryItem
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(790, 568);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_InsOrUp);
            this.Controls.Add(this.dg_SalItem);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_DelItem);
            this.Controls.Add(this.btn_InsUpItem);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmSalaryItem";
            this.Text = "تعریف آیتم های حقوقی";
            this.Load += new EventHandler(this.frmSalaryItem_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmSalaryItem_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.frmSalaryItem_FormClosing);
            this.KeyDown += new KeyEventHandler(this.frmSalaryItem_KeyDown);
            this.Resize += new EventHandler(this.frmSalaryItem_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalItem)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
