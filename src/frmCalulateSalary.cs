/*
 * Windows Forms screen that loads one person's salary items and deduction items into two grids,
 * works out a net amount, and writes the figures for a chosen year and month through stored
 * procedures. The Load handler fills the dropdown sources, the person combo and both grids, then
 * sets loadPass, so later combo changes reload the grids, the stored item values, the SP_Vam
 * amounts and any record already saved for the period. calculate_khales_Item fills each first-grid
 * row's KhalesItem, and calculate_Salary totals those and subtracts the second grid.
 * btn_sabt_Click validates the input, runs database checks, then makes SP_CalculateSalary calls in
 * a fixed order.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    /// <summary>
    /// Form derived from orginal1. The two grids are public fields; every other control is private.
    /// InitializeComponent creates the controls and attaches the handlers defined below.
    /// </summary>
    public class frmCalulateSalary : orginal1
    {
        private GroupBox groupBox1;
        private Janus.Windows.EditControls.UIComboBox cmb_PerName;
        private Label label3;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private TextBox tb_InsOrUp;
        private Label label2;
        private TextBox tb_PersonnelCode;
        public Janus.Windows.GridEX.GridEX grid_ItemsAndValues_CalculateSalary;
        public Janus.Windows.GridEX.GridEX grid_ItemHaiKosoorat_CalculateSalary;
        private Label label1;
        private Label label4;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Label label6;
        private TextBox txt_Mah;
        private Label label5;
        private TextBox txt_sal;
        private Label label7;
        private TextBox tb_day;
        private TextBox txt_CalculatedSalary;
        private Janus.Windows.EditControls.UIButton btn_CalculateSalary;
        private Janus.Windows.EditControls.UIButton btn_showItems;
        private Janus.Windows.EditControls.UIButton btn_help;

        int selectedId = 0;
        /// <summary>
        /// Stays false until frmPersonnelItem_Load has filled every control. Binding the combo's
        /// data source can raise SelectedIndexChanged, and this flag keeps that early event from
        /// reloading the grids before they exist.
        /// </summary>
        private bool loadPass = false;
        /// <summary>
        /// Designer container released in Dispose. InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        

        public frmCalulateSalary()
        {
            InitializeComponent();
        }

        public void FillPersonnelCombo()
        {
            try
            {
                // There are two levels of try. The inner one handles database errors and closes
                // the connection in finally. The outer one passes anything that escapes to
                // main.global_exception along with this method's own fixed number; each method in
                // the file uses a different number.
                SqlConnection scn = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet dse = new DataSet();
                    dse.Clear();
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_PersonnelItem";
                    sqlcmd.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                    myda.Fill(dse);
                    cmb_PerName.DataSource = dse.Tables[0];
                    cmb_PerName.DisplayMember = "nam";
                    cmb_PerName.ValueMember = "id";
                    cmb_PerName.SelectedIndex = -1;
                }
                catch (SqlException scx)
                {
                    // A database error is shown in a right-aligned stop box and logged with the
                    // procedure name and the @st value as text. Any other exception is only
                    // logged.
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, FillPersonnelCombo()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8621);
            }
        }

        public void FillItemCombo()
        {
            try
            {
                SqlConnection scn = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet dse = new DataSet();
                    dse.Clear();
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_SalaryItem";
                    sqlcmd.Parameters.AddWithValue("@st", 1);
                    sqlcmd.Parameters.AddWithValue("@Type", 1);
                    SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                    myda.Fill(dse);
                    grid_ItemsAndValues_CalculateSalary.DataSource = dse.Tables[0];

                    // AddWithValue on a name that is already present would add a second parameter
                    // with that name, so the collection is emptied before the second call.
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@st", 1);
                    sqlcmd.Parameters.AddWithValue("@Type", 2);
                    myda = new SqlDataAdapter(sqlcmd);
                    // A separate DataSet keeps the second result apart. Filling the first one
                    // again would merge the rows into its Tables[0], because both results get the
                    // same default table name.
                    DataSet dse2 = new DataSet();
                    myda.Fill(dse2);
                    grid_ItemHaiKosoorat_CalculateSalary.DataSource = dse2.Tables[0];
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_SalaryItem", scx.Message.setlenformsg(), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, FillItemCombo()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8622);
            }
        }

        void FillGrid(int personnelId)
        {
            try
            {
                SqlConnection scn = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet dse = new DataSet();
                    dse.Clear();
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_PersonnelItem";

                    sqlcmd.Parameters.AddWithValue("@st", 5);
                    sqlcmd.Parameters.AddWithValue("@PersonnelId", personnelId);

                    SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                    myda.Fill(dse);
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "5");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, FillGrid()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8623);
            }
        }

        /// <summary>
        /// Sets selectedId back to 0, reruns FillGrid for the person in the combo, and sets the
        /// hidden tb_InsOrUp box to "1". Convert.ToInt32 turns a null SelectedValue into 0.
        /// </summary>
        void Clear()
        {
            try
            {
                selectedId = 0;
                FillGrid(Convert.ToInt32(cmb_PerName.SelectedValue));
                tb_InsOrUp.Text = "1";
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8624);
            }
        }

        string RetPersonnelCode() // بازگرداندن کد پرسنلی
        {
            try
            {
                string res = "";
                SqlConnection scn = new SqlConnection(mainclass.ConString());
                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = new SqlCommand("SP_PersonnelItem",scn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Parameters.AddWithValue("@st", 7);
	                sqlcmd.Parameters.AddWithValue("@PersonnelId", Convert.ToInt32(cmb_PerName.SelectedValue));
                    // ExecuteScalar returns null when the result set is empty. Calling ToString on
                    // that null throws, the general catch logs the error, and res stays "".
                    res = sqlcmd.ExecuteScalar().ToString();
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, CheckIfExist()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
                return res;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8625);
                return "";
            }
        }

        bool CheckIfExist()
        {
            try
            {
                bool res = false;
                SqlConnection scn = new SqlConnection(mainclass.ConString());
                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = new SqlCommand("SP_PersonnelItem",scn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Parameters.AddWithValue("@st", 2);
                    sqlcmd.Parameters.AddWithValue("@Id", selectedId);
                    sqlcmd.Parameters.AddWithValue("@PersonnelId", Convert.ToInt32(cmb_PerName.SelectedValue));
                    SqlDataReader reader = sqlcmd.ExecuteReader();
                    if(reader.HasRows)
                    {
                        res = true;
                    }
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "2");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, CheckIfExist()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
                return res;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8626);
                return false;
            }
        }

        private void btn_InsUpPerItem_Click(object sender, EventArgs e)
        {
            

            try
            {
                if (cmb_PerName.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفأ نام پرسنل را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_PerName.Focus();
                    return;
                }
                // Every row is checked before anything is written, so a single value that is not a
                // decimal cancels the whole save. Unlike btn_sabt_Click, this check accepts
                // negative values.
                for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                {
                    MessageBox.Show(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                    decimal itemValue;
                    MessageBox.Show(decimal.TryParse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out itemValue).ToString());
                    if (!decimal.TryParse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out itemValue))
                    {
                        MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        grid_ItemsAndValues_CalculateSalary.Focus();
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

                    // One command is reused and its parameters are cleared on each pass. There is
                    // no transaction, so a database error on one row leaves the earlier rows
                    // stored and skips the rest.
                    for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                    {
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@PersonnelId", Convert.ToInt32(cmb_PerName.SelectedValue));
                        sqlcmd.Parameters.AddWithValue("@ItemId", Convert.ToInt32(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["id"].Value.ToString()));
                        sqlcmd.Parameters.AddWithValue("@ItemValue", Convert.ToDecimal(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString()));

                        // The procedure call matches parameters by name, so @st can be added last.
                        sqlcmd.Parameters.AddWithValue("@st", 9);
                        sqlcmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "3/4");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, btn_InsUpPerItem_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8627);
            }


        }

        /// <summary>
        /// Closing the form raises FormClosing, which saves the form settings.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8628);
            }
        }

        /// <summary>
        /// Handles a change of person. It is also called directly, with the string
        /// "LoadDataIfExist" as sender, by LoadDataIfExist. It does nothing database-related until
        /// loadPass is set and a person is selected. Then it reloads the dropdowns and grids,
        /// copies the person's stored values into both grids, applies SP_Vam amounts to deduction
        /// rows for a valid year and month, shows the id, and loads any saved record for the
        /// period.
        /// </summary>
        private void cmb_PerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The connection is created before the try so that finally can close it on every path.
            // Closing a connection that was never opened does not throw.
            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                if (loadPass == true)
                {
                    if (cmb_PerName.SelectedIndex != -1)
                    {
                        // The reload replaces both grids' rows, so any unsaved edits are lost
                        // whenever the person changes.
                        FillGridDropDownListItems();
                        FillGridDropDownListItems2();
                        FillItemCombo();

                        int selectedPerID = Convert.ToInt32(cmb_PerName.SelectedValue);
                        // The insurance percentage as text. It is "0" when Load_Per_Bima finds the
                        // person's bima_taf flag at "0" or hits an error.
                        String bima_taf = Load_Per_Bima(selectedPerID).ToString();
                        

                        scn.Open();
                        SqlCommand sqlcmd = scn.CreateCommand();
                        sqlcmd.CommandType = CommandType.StoredProcedure;
                        sqlcmd.CommandText = "SP_PersonnelItem";

                        sqlcmd.Parameters.Clear();
                        // @st 8 returns the person's stored item values in itemId and itemvalue
                        // columns. Both grids below are matched against this one result.
                        sqlcmd.Parameters.AddWithValue("@st", 8);
                        sqlcmd.Parameters.AddWithValue("@PersonnelId", selectedPerID);

                        DataSet personelItemValues = new DataSet();
                        SqlDataAdapter personelItemValuesValues = new SqlDataAdapter(sqlcmd);
                        personelItemValuesValues.Fill(personelItemValues);
                        // For each first-grid row, the result is scanned for a matching itemId.
                        // Rows without a match get "0". per_bima receives the percentage only
                        // where isCoveredInsur reads "True" and "0" everywhere else. For example,
                        // a covered row with percentage 7 gets per_bima "7".
                        for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                        {
                            string tempItemId = grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["id"].Value.ToString();
                            string tempValue = "0";
                            for (int ii = 0; ii < personelItemValues.Tables[0].Rows.Count; ii++)
                            {
                                if (personelItemValues.Tables[0].Rows[ii]["itemId"].ToString() == tempItemId)
                                {
                                    tempValue = personelItemValues.Tables[0].Rows[ii]["itemvalue"].ToString();
                                    break;
                                }

                            }
                            grid_ItemsAndValues_CalculateSalary.GetRow(i).BeginEdit();
                            grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value = tempValue;
                            grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["per_bima"].Value = grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["isCoveredInsur"].Value.ToString() == "True" ? bima_taf : "0";
                            grid_ItemsAndValues_CalculateSalary.GetRow(i).EndEdit();
                        }

                        // The same matching is done for the deduction grid, which has no per_bima
                        // column to set.
                        for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                        {
                            string tempItemId = grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString();
                            string tempValue = "0";
                            for (int ii = 0; ii < personelItemValues.Tables[0].Rows.Count; ii++)
                            {
                                if (personelItemValues.Tables[0].Rows[ii]["itemId"].ToString() == tempItemId)
                                {
                                    tempValue = personelItemValues.Tables[0].Rows[ii]["itemvalue"].ToString();
                                    break;
                                }

                            }
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).BeginEdit();
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value = tempValue;
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).EndEdit();
                        }

                        int yyy;
                        int idItemKosorat;
                        // SP_Vam is consulted only for a four-digit year and a month from 1 to 12.
                        // Because && short-circuits, int.Parse runs only after TryParse has
                        // succeeded, and yyy is just a placeholder for the out value.
                        if (int.TryParse(txt_sal.Text.Trim(), out yyy) && txt_sal.Text.Trim() != "" && txt_sal.Text.Trim().Length == 4)
                        {
                            if (int.TryParse(txt_Mah.Text.Trim(), out yyy) && txt_Mah.Text.Trim() != "" && txt_Mah.Text.Trim().Length <= 2 && int.Parse(txt_Mah.Text.Trim()) <= 12 && int.Parse(txt_Mah.Text.Trim()) >= 1)
                            {
                                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                                {
                                    // For each deduction row, SP_Vam @st 8 takes the person, item,
                                    // year and month. If the first cell of its first row is not
                                    // "0", that amount replaces the row's value; for example, "0"
                                    // stored and "500000" returned shows 500000. An empty result
                                    // throws at Rows[0], and the outer catch then skips every
                                    // remaining step.
                                    idItemKosorat = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());

                                    // The same command is reused, so CommandText is switched and
                                    // the parameters are cleared on each pass.
                                    sqlcmd.CommandText = "SP_Vam";
                                    sqlcmd.Parameters.Clear();
                                    sqlcmd.Parameters.AddWithValue("@st", 8);
                                    sqlcmd.Parameters.AddWithValue("@ID_Bestankar", selectedPerID);
                                    sqlcmd.Parameters.AddWithValue("@IdItemKosoorat", idItemKosorat);
                                    sqlcmd.Parameters.AddWithValue("@Sal", int.Parse(txt_sal.Text.Trim()));
                                    sqlcmd.Parameters.AddWithValue("@Mah", int.Parse(txt_Mah.Text.Trim()));
                                    DataSet ds = new DataSet();
                                    SqlDataAdapter sda = new SqlDataAdapter(sqlcmd);
                                    sda.Fill(ds);
                                    if (ds.Tables[0].Rows[0][0].ToString() != "0")
                                    {
                                        grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).BeginEdit();
                                        grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value = ds.Tables[0].Rows[0][0].ToString();
                                        grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).EndEdit();
                                    }
                                }
                            }
                        }

                        
                        // Shows the combo's value, which is the person id, in the read-only code
                        // box.
                        tb_PersonnelCode.Text = cmb_PerName.SelectedValue.ToString();
                        // When LoadDataIfExist is the caller, the sender is that string, and
                        // skipping the call back stops the two methods from calling each other
                        // forever.
                        if (sender.ToString() != "LoadDataIfExist")
                        {
                            LoadDataIfExist();
                        }
                    }

                }
                // These run even when loadPass is false or no person is selected. calculate_Salary
                // totals whatever rows the grids hold, and btn_showItems_Click hides the grids if
                // the inputs are incomplete.
                calculate_Salary();
                btn_showItems_Click(new object(), new EventArgs());
            }
            catch (SqlException scx)
            {
                MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "7,8"); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "cmb_PerName_SelectedIndexChanged", ex.Message.setlenformsg(), "");
            }
            finally
            {
                scn.Close();
            
            }
            
        }

        /// <summary>
        /// Bound to this form's Load event despite its name. When globalvarable.change_sdate is
        /// false, the year and month are fixed to today's Persian-calendar values and their boxes
        /// are disabled. When mainclass.cup(1011) is false, both value columns become read-only.
        /// Data is loaded next, and loadPass is set last.
        /// </summary>
        private void frmPersonnelItem_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (!globalvarable.change_sdate)
            {
                // PersianCalendar gives a month from 1 to 12, which passes isMonthString, and the
                // current year has four digits, which passes isYearString.
                System.Globalization.PersianCalendar mypersiancalendar = new System.Globalization.PersianCalendar();
                txt_sal.Text = mypersiancalendar.GetYear(DateTime.Now).ToString();
                txt_Mah.Text = mypersiancalendar.GetMonth(DateTime.Now).ToString();
                txt_sal.Enabled = txt_Mah.Enabled = false;
            }
            if (!mainclass.cup(1011))
            {
                grid_ItemsAndValues_CalculateSalary.RootTable.Columns["value"].EditType = EditType.NoEdit;
                grid_ItemHaiKosoorat_CalculateSalary.RootTable.Columns["value"].EditType = EditType.NoEdit;


            }
            try
            {
                // Dropdown sources are bound before the grids are filled. FillItemCombo leaves
                // both grids filled with no values until a person is chosen.
                FillGridDropDownListItems();
                FillGridDropDownListItems2();
                FillPersonnelCombo();
                FillItemCombo();



                // Only the first grid's saved layout is restored.
                if (globalvarable.grid_setting)
                {
                    grid_ItemsAndValues_CalculateSalary.LoadComponentSettings();
                    
                }
                CYVELIN.myclass.s.frm_load(this);
                // Setting this after all the fills means the combo events raised during binding
                // did no database work.
                loadPass = true;
                cmb_PerName.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8633);
            }
        }

        /// <summary>
        /// Escape closes the form, Enter moves focus by sending Tab, and F2 runs
        /// btn_InsUpPerItem_Click. Any other key is ignored.
        /// </summary>
        private void frmPersonnelItem_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Return:
                        SendKeys.Send("{Tab}");
                        break;
                    case Keys.F2:
                        btn_InsUpPerItem_Click(sender, e);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8634);
            }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for the first grid as a modeless window. Any other
        /// button does nothing.
        /// </summary>
        private void grid_ItemsAndValues_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting frmgridsetting = new frmgridxsetting(grid_ItemsAndValues_CalculateSalary);
                    frmgridsetting.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8437);
            }
        }
        
        /// <summary>
        /// Recomputes the KhalesItem column for every first-grid row.
        /// </summary>
        void grid_ItemsAndValues_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            this.calculate_khales_Item();
        }
        /// <summary>
        /// Fills each first-grid row's KhalesItem. The day count comes from tb_day and the
        /// percentage b from Load_Per_Bima, which means one database query per call. This call runs
        /// on every tb_day keystroke through tb_day_TextChanged. A row whose TypeID,
        /// IsCoveredInsur, value or day count fails to parse is skipped silently and keeps its
        /// previous KhalesItem.
        /// </summary>
        void calculate_khales_Item()
        {
            try
            {
                if(cmb_PerName.SelectedIndex>=0)
                {

                    int perId = int.Parse(cmb_PerName.SelectedValue.ToString());
                    int b = Load_Per_Bima(perId);

                    for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount;i++)
                    {
                        try
                        {
                            // If tb_day is not an integer, every row fails at this line and no
                            // KhalesItem changes.
                            int a = int.Parse(tb_day.Text);
                            int idItem = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["TypeID"].Value.ToString());
                            bool isCovered = bool.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["IsCoveredInsur"].Value.ToString());
                            double money = double.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                        
                            if (idItem == 1) // hoghoog saabet
                            {
                                // A covered fixed item loses b percent. For example, value 2000000
                                // with b 7 becomes 2000000 - 140000 = 1860000.
                                if ( isCovered  )
                                { money -= (money * b/100); }
                            }
                            else if (idItem == 2)
                            {
                                // A per-day item is first multiplied by the day count. For
                                // example, 100000 × 30 = 3000000, and with cover and b 7 it
                                // becomes 2790000. A TypeID other than 1 or 2 keeps the raw value.
                                money *= a;
                                if (isCovered)
                                { money -= (money * b/100); }
                            }

                            // SetValue writes to the current row, so the current row is moved
                            // first. As a side effect, the selection ends on the last row that
                            // parsed.
                            grid_ItemsAndValues_CalculateSalary.Row = i;
                            grid_ItemsAndValues_CalculateSalary.SetValue("KhalesItem",money);

                        }
                        catch(Exception)
                        {

                        }
                    }
                }

            }
            catch (Exception)
            {}
        }

        /// <summary>
        /// Returns per_bima as an int for the person when the bima_taf column is not "0", and
        /// returns 0 otherwise. An empty result, or a per_bima that is not an integer such as
        /// "7.5", throws inside the try; the message is shown and 0 is returned.
        /// </summary>
        int Load_Per_Bima(int personelID)
        {
            int res = 0;
            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dse = new DataSet();
                dse.Clear();
                scn.Open();
                SqlCommand sqlcmd = scn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "SP_PersonnelItem";


                sqlcmd.Parameters.AddWithValue("@st", 14);

                sqlcmd.Parameters.AddWithValue("@id", personelID);
                SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);

                myda.Fill(dse);

                if (dse.Tables[0].Rows[0]["bima_taf"].ToString() != "0")
                {
                    res = int.Parse(dse.Tables[0].Rows[0]["per_bima"].ToString());
                }
            }
            catch (SqlException scx)
            {
                MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "14");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "No_Sp_calculate_khales_Item", ex.Message.setlenformsg(), "");
            }
            finally
            {
                scn.Close();
            }
            return res;
        }

        void grid_ItemHaiKosoorat_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    

        private void FillGridDropDownListItems()
        {
            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dse = new DataSet();
                dse.Clear();
                scn.Open();
                SqlCommand sqlcmd = scn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "SP_PersonnelTafseal";
                sqlcmd.Parameters.AddWithValue("@st", 19);
                sqlcmd.Parameters.AddWithValue("@SearchtTafseal", "");
                SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                myda.Fill(dse);
                grid_ItemsAndValues_CalculateSalary.DropDowns[0].DataSource = dse.Tables[0];
            }
            catch (SqlException scx)
            {
                MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelTafseal", scx.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "FillGridDropDownListItems", ex.Message.setlenformsg(), "");
            }
            finally
            {
                scn.Close();
            }
        }

        private void FillGridDropDownListItems2()
        {
            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dse = new DataSet();
                dse.Clear();
                scn.Open();
                SqlCommand sqlcmd = scn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "SP_PersonnelTafseal";
                sqlcmd.Parameters.AddWithValue("@st", 20);
                sqlcmd.Parameters.AddWithValue("@SearchtTafseal", "");
                SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                myda.Fill(dse);
                grid_ItemHaiKosoorat_CalculateSalary.DropDowns[0].DataSource = dse.Tables[0];
            }
            catch (SqlException scx)
            {
                MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_PersonnelTafseal", scx.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "FillGridDropDownListItems2", ex.Message.setlenformsg(), "");
            }
            finally
            {
                scn.Close();
            }
        }

        /// <summary>
        /// Saves the period. The input checks come first, in this order: period permission, person,
        /// non-negative decimal values in both grids, year, month, and day count. The database
        /// checks follow: confirmed record, insurance setup, SP_Vam per deduction row, and a
        /// non-negative total. Only then do the SP_CalculateSalary writes run. The outer catch only
        /// logs, so an unexpected error ends the save without a message.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // One connection object is opened and closed again for each database step below.
                SqlConnection scn = new SqlConnection(mainclass.ConString());

                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                if (cmb_PerName.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفأ نام پرسنل را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_PerName.Focus();
                    return;
                }
                decimal x1;
                for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                {
                    // TryParse rejects text such as "abc", and the x1 < 0 test rejects "-5". The
                    // first failing row moves focus to its grid and ends the save.
                    if (!decimal.TryParse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out x1) || x1 < 0)
                    {
                        MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        grid_ItemsAndValues_CalculateSalary.Focus();
                        return;
                    }

                }
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    if (!decimal.TryParse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out x1) || x1 < 0)
                    {
                        MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        grid_ItemHaiKosoorat_CalculateSalary.Focus();
                        return;
                    }
                }
                int yyy;
                // Year must be exactly four digits that parse as an integer; for example, "1403"
                // passes and "403" fails.
                if (!int.TryParse(txt_sal.Text.Trim(), out yyy) || txt_sal.Text.Trim() == "" || txt_sal.Text.Trim().Length != 4)
                {
                    MessageBox.Show("مقدار وارد شده در قسمت سال باید یک عدد چهاررقمی معتبر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_sal.Focus();
                    return;

                }
                // Month must parse and lie from 1 to 12. Because of short-circuiting, the
                // int.Parse calls run only after TryParse succeeds.
                if (!int.TryParse(txt_Mah.Text.Trim(), out yyy) || txt_Mah.Text.Trim() == "" || txt_Mah.Text.Trim().Length > 4 || int.Parse(txt_Mah.Text.Trim()) > 12 || int.Parse(txt_Mah.Text.Trim()) < 1)
                {
                    MessageBox.Show("مقدار وارد شده در قسمت ماه باید یک عدد معتبر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    txt_Mah.Focus();
                    return;
                }
                if (tb_day.Text.Trim().Length == 0)
                {
                    MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    tb_day.Focus();
                    return;
                }
                // The day count must be non-empty and must satisfy mainclass.isint.
                if (!mainclass.isint(tb_day.Text))
                {
                    MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    tb_day.Focus();
                    return;
                }
                // Months 1 to 6 allow up to 31 days and months 7 to 12 allow up to 30. For
                // example, month 6 with 31 passes, while month 7 with 31 is rejected.
                if (Convert.ToInt32(txt_Mah.Text) < 7)
                {
                    if (Convert.ToInt32(tb_day.Text) > 31)
                    {
                        MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        tb_day.Focus();
                        return;
                    }
                }
                if (Convert.ToInt32(txt_Mah.Text) >= 7)
                {
                    if (Convert.ToInt32(tb_day.Text) > 30)
                    {
                        MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        tb_day.Focus();
                        return;
                    }
                }
                // These values are captured once, so every later step uses the same person, year,
                // month, user and day count.
                int personnelId = int.Parse(cmb_PerName.SelectedValue.ToString());
                int sal = int.Parse(txt_sal.Text.Trim());
                int mah = int.Parse(txt_Mah.Text.Trim());
                int userid = rpti.curuserid();
                string username = rpti.curusernam();
                int days = Convert.ToInt32(tb_day.Text);

                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_PersonnelItem";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@st", 12);
                    sqlcmd.Parameters.AddWithValue("@PersonnelId", personnelId);
                    sqlcmd.Parameters.AddWithValue("@Sal", sal);
                    sqlcmd.Parameters.AddWithValue("@Mah", mah);
                    SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                    DataSet sndtaidshode = new DataSet();
                    myda.Fill(sndtaidshode);
                    // An empty result counts as not confirmed. Only IsTaid equal to "1" blocks the
                    // save.
                    if (sndtaidshode.Tables.Count > 0 && sndtaidshode.Tables[0].Rows.Count > 0 && sndtaidshode.Tables[0].Rows[0]["IsTaid"].ToString() == "1")
                    {
                        MessageBox.Show("سند حقوقی شخص انتخابی برای این ماه و سال قبلا تایید شده و امکان ویرایش آن وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "12");
                }
                finally
                {
                    scn.Close();
                }

                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_PersonnelItem";
                    sqlcmd.Parameters.Clear();
	                sqlcmd.Parameters.AddWithValue("@st",13);
	                sqlcmd.Parameters.AddWithValue("@PersonnelId",personnelId);
                    SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                    DataSet checkBimaGozheshti = new DataSet();
                    myda.Fill(checkBimaGozheshti);
                    // A save is blocked only when isPerBimaOK is "0". As with the previous check,
                    // a database error is reported and the method continues.
                    if (checkBimaGozheshti.Tables.Count > 0 && checkBimaGozheshti.Tables[0].Rows.Count > 0 && checkBimaGozheshti.Tables[0].Rows[0]["isPerBimaOK"].ToString() == "0")
                    {
                        MessageBox.Show("سر فصل تفضیلی 23 درصد بیمه برای این شخص مشخص نشده است. لطفا با مراجعه به منوی حقوق دستمزد -> ورود آیتم های حقوقی -> مقداردهی آیتم برای هر کارگر در قسمت تنظیمات بیمه، سر فصل و درصد مورد نظر برای کارگر مورد نظر را تنظیم نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", scx.Message.setlenformsg(), "13");
                }
                finally
                {
                    scn.Close();
                }
               
                

                // Each deduction row's value is sent to SP_Vam @st 9 as @NewValue. A non-"0" first
                // cell is shown as the remaining amount and stops the save before anything is
                // written; for example, a result of 200000 reports 200000. These int.Parse and
                // decimal.Parse calls sit outside the inner try, so an empty idtafseal ends the
                // method through the outer catch.
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTafseal = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());
                    decimal value = decimal.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                    string haiKosooratName = grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["ItemName"].Value.ToString();
                    try
                    {
                        scn.Open();
                        SqlCommand sqlcmd = scn.CreateCommand();
                        sqlcmd.CommandType = CommandType.StoredProcedure;
                        sqlcmd.CommandText = "SP_Vam";
                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@st", 9);
                        sqlcmd.Parameters.AddWithValue("@ID_Bestankar", personnelId);
                        sqlcmd.Parameters.AddWithValue("@IdItemKosoorat", idItem);
                        sqlcmd.Parameters.AddWithValue("@Sal", sal);
                        sqlcmd.Parameters.AddWithValue("@Mah", mah);
                        sqlcmd.Parameters.AddWithValue("@NewValue", value);

                        SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                        DataSet ds = new DataSet();
                        myda.Fill(ds);
                        if (ds.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            MessageBox.Show("مبلغ وارد شده برای " + haiKosooratName + " از مقدار باقیمانده اقساط وام بیشتر است. از اقساط وام "+ds.Tables[0].Rows[0][0].ToString()+" ریال باقی مانده است.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            grid_ItemHaiKosoorat_CalculateSalary.Focus();
                            return;
                        }

                    }
                    catch(SqlException scx)
                    {
                        MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_Vam", scx.Message.setlenformsg(), "9");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        scn.Close();
                    }
                }

                // The total is recomputed from the current grids and read back from the text box.
                // For example, net items of 2790000 against a fixed deduction of 3000000 give
                // -210000, and the save stops.
                calculate_Salary();
                if (double.Parse(txt_CalculatedSalary.Text) < 0)
                {
                    MessageBox.Show("جمع آیتمهای کسورات حقوق نمیتواند از جمع آیتمهای حقوقی بیشتر باشد. عملیات متوقف شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                

                // The writes run in this order: @st 3 once with no other parameters, then @st 1
                // for each row of both grids, then @st 4 with the day count. Each call uses its
                // own opening of the connection with no shared transaction, so a failure partway
                // leaves the earlier calls applied.
                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_CalculateSalary";

                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@st",3);
                    sqlcmd.ExecuteNonQuery();
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_CalculateSalary", scx.Message.setlenformsg(), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
                // The raw value column is written for each row, not KhalesItem. Row errors are
                // shown or logged, and the loop continues with the next row.
                for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTafseal = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());
                    decimal value = decimal.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                    try
                    {
                        scn.Open();
                        SqlCommand sqlcmd = scn.CreateCommand();
                        sqlcmd.CommandType = CommandType.StoredProcedure;
                        sqlcmd.CommandText = "SP_CalculateSalary";

                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@st", 1);
                        sqlcmd.Parameters.AddWithValue("@IdPersonel", personnelId);
                        sqlcmd.Parameters.AddWithValue("@IdItem", idItem);
                        sqlcmd.Parameters.AddWithValue("@IdTafseal", idTafseal);
                        sqlcmd.Parameters.AddWithValue("@Value", value);
                        sqlcmd.Parameters.AddWithValue("@Sal", sal);
                        sqlcmd.Parameters.AddWithValue("@Mah", mah);

                        sqlcmd.Parameters.AddWithValue("@UserID", userid);
                        sqlcmd.Parameters.AddWithValue("@UserName", username);

                        sqlcmd.ExecuteNonQuery();
                    }
                    catch (SqlException scx)
                    {
                        MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_CalculateSalary", scx.Message.setlenformsg(), "1");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        scn.Close();
                    }
                }

                // Deduction rows are written with the same @st 1 call and parameters as salary
                // rows.
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTafseal = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());
                    decimal value = decimal.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                    try
                    {
                        scn.Open();
                        SqlCommand sqlcmd = scn.CreateCommand();
                        sqlcmd.CommandType = CommandType.StoredProcedure;
                        sqlcmd.CommandText = "SP_CalculateSalary";

                        sqlcmd.Parameters.Clear();
                        sqlcmd.Parameters.AddWithValue("@st", 1);
                        sqlcmd.Parameters.AddWithValue("@IdPersonel", personnelId);
                        sqlcmd.Parameters.AddWithValue("@IdItem", idItem);
                        sqlcmd.Parameters.AddWithValue("@IdTafseal", idTafseal);
                        sqlcmd.Parameters.AddWithValue("@Value", value);
                        sqlcmd.Parameters.AddWithValue("@Sal", sal);
                        sqlcmd.Parameters.AddWithValue("@Mah", mah);
                        sqlcmd.Parameters.AddWithValue("@UserID", userid);
                        sqlcmd.Parameters.AddWithValue("@UserName", username);
                        sqlcmd.ExecuteNonQuery();
                    }
                    catch (SqlException scx)
                    {
                        MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_CalculateSalary", scx.Message.setlenformsg(), "1");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
                    }
                    finally
                    {
                        scn.Close();
                    }
                }
                // The success message appears only when the @st 4 call itself does not throw, even
                // if row calls before it reported errors.
                try
                {
                    scn.Open();
                    SqlCommand sqlcmd = scn.CreateCommand();
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandText = "SP_CalculateSalary";
                    sqlcmd.Parameters.Clear();
                    sqlcmd.Parameters.AddWithValue("@st", 4);
                    sqlcmd.Parameters.AddWithValue("@days", days);
                    sqlcmd.ExecuteNonQuery();
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                catch (SqlException scx)
                {
                    MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_CalculateSalary", scx.Message.setlenformsg(), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    scn.Close();
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "btn_sabt_Click", ex.Message.setlenformsg(), "");
            }
        }

        private void txt_sal_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the grids for the selected person through the selection handler, then overlays
        /// any record already saved for the year and month. Each early-return path calls the
        /// handler again with the same sender before leaving. That sender keeps the handler from
        /// calling back into this method.
        /// </summary>
        void LoadDataIfExist()
        {
            cmb_PerName_SelectedIndexChanged("LoadDataIfExist", new EventArgs());
            if (cmb_PerName.SelectedIndex == -1)
            {
                cmb_PerName_SelectedIndexChanged("LoadDataIfExist", new EventArgs());
                return;
            }
            int yyy;
            if (!int.TryParse(txt_sal.Text.Trim(), out yyy) || txt_sal.Text.Trim() == "" || txt_sal.Text.Trim().Length != 4)
            {
                cmb_PerName_SelectedIndexChanged("LoadDataIfExist", new EventArgs());
                return;

            }
            // Month must be at most two characters, parse as an integer, and lie from 1 to 12.
            if (!int.TryParse(txt_Mah.Text.Trim(), out yyy) || txt_Mah.Text.Trim() == "" || txt_Mah.Text.Trim().Length > 2 || int.Parse(txt_Mah.Text.Trim()) > 12 || int.Parse(txt_Mah.Text.Trim()) < 1)
            {
                cmb_PerName_SelectedIndexChanged("LoadDataIfExist", new EventArgs());
                return;
            }
            int personnelId = int.Parse(cmb_PerName.SelectedValue.ToString());
            int sal = int.Parse(txt_sal.Text.Trim());
            int mah = int.Parse(txt_Mah.Text.Trim());

            SqlConnection scn = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet dse = new DataSet();
                dse.Clear();
                scn.Open();
                SqlCommand sqlcmd = scn.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandText = "SP_CalculateSalary";
                // @st 2 returns the saved rows, with iditem, value and idtafseal columns, for the
                // person, year and month.
                sqlcmd.Parameters.AddWithValue("@st", 2);
                sqlcmd.Parameters.AddWithValue("@IdPersonel", personnelId);
                sqlcmd.Parameters.AddWithValue("@Sal", sal);
                sqlcmd.Parameters.AddWithValue("@Mah", mah);
                SqlDataAdapter myda = new SqlDataAdapter(sqlcmd);
                myda.Fill(dse);
                // Each saved row is compared with every grid row by trimmed id, and each match has
                // its value and idtafseal overwritten. Grid rows with no saved record keep the
                // values the selection handler set.
                for (int i = 0; i < dse.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < grid_ItemsAndValues_CalculateSalary.RowCount; j++)
                    {
                        if (grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["id"].Value.ToString().Trim() == dse.Tables[0].Rows[i]["iditem"].ToString().Trim())
                        {
                            grid_ItemsAndValues_CalculateSalary.GetRow(j).BeginEdit();
                            grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["value"].Value = dse.Tables[0].Rows[i]["value"].ToString();
                            grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["idtafseal"].Value = dse.Tables[0].Rows[i]["idtafseal"].ToString();
                            grid_ItemsAndValues_CalculateSalary.GetRow(j).EndEdit();
                        }
                    }
                }
                for (int i = 0; i < dse.Tables[0].Rows.Count; i++)
                {
                    for (int j = 0; j < grid_ItemHaiKosoorat_CalculateSalary.RowCount; j++)
                    {
                        if (grid_ItemHaiKosoorat_CalculateSalary.GetRow(j).Cells["id"].Value.ToString().Trim() == dse.Tables[0].Rows[i]["iditem"].ToString().Trim())
                        {
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(j).BeginEdit();
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(j).Cells["value"].Value = dse.Tables[0].Rows[i]["value"].ToString();
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(j).Cells["idtafseal"].Value = dse.Tables[0].Rows[i]["idtafseal"].ToString();
                            grid_ItemHaiKosoorat_CalculateSalary.GetRow(j).EndEdit();
                        }
                    }
                }
                // Only the per-row KhalesItem values are refreshed here; txt_CalculatedSalary is
                // not recomputed.
                this.calculate_khales_Item();
            }
            catch (SqlException scx)
            {
                MessageBox.Show(scx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_CalculateSalary", scx.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "LoadDataIfExist", ex.Message.setlenformsg(), "");
            }
            finally
            {
                scn.Close();
            }
        }

        private void txt_Mah_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty year is left alone. An invalid year shows a message and does nothing else. A
        /// valid year updates what is visible, then loads any saved record.
        /// </summary>
        private void txt_sal_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
                if (txt_sal.Text.Trim() == "") return;
            if (!isYearString(txt_sal.Text.Trim()))
            {
                MessageBox.Show("مقدار وارد شده در قسمت سال باید یک عدد چهاررقمی معتبر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return;

            }

            btn_showItems_Click(new object(), new EventArgs());

            LoadDataIfExist();
        }

        /// <summary>
        /// Month leave follows the same pattern as the year: an empty box returns, an invalid month
        /// shows a message, and a valid one refreshes visibility and the saved record.
        /// </summary>
        private void txt_Mah_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
                if (txt_Mah.Text.Trim() == "") return;
            if (!isMonthString(txt_Mah.Text.Trim()))
            {
                MessageBox.Show("مقدار وارد شده در قسمت ماه باید یک عدد معتبر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            btn_showItems_Click(new object(), new EventArgs());

            LoadDataIfExist();
        }

        /// <summary>
        /// A day count that parses is written back in normalized form; for example, "07" becomes
        /// "7". Anything else shows a message and becomes "0". A changed text raises
        /// tb_day_TextChanged before the visibility refresh and the total recomputation.
        /// </summary>
        private void tb_day_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            string str = tb_day.Text;
            int X = 0;
            bool b = int.TryParse(str, out X);
            if (b)
            {
                tb_day.Text = X.ToString();
            }
            else
            {
                MessageBox.Show("مقدار وارد شده معتبر نیست", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_day.Text = "0";
            }
            btn_showItems_Click(new object(), new EventArgs());
            calculate_Salary(); 
        }

        /// <summary>
        /// Puts the net total in txt_CalculatedSalary. The sum of all KhalesItem cells, with null
        /// or non-numeric cells counted as 0, is reduced by each deduction: value × days when
        /// TypeID is "2", plain value when TypeID is "1", and nothing for any other TypeID. For
        /// example, 3790000 - 500000 - (10000 × 30) = 2990000. This method has no exception
        /// handling of its own; a null TypeID or value cell throws to the caller.
        /// </summary>
        void calculate_Salary()
        {
            calculate_khales_Item();
            string str = tb_day.Text;
            int a = 0;
            bool b = int.TryParse(str, out a);
            if (b)
            {
                // A day count that does not parse is forced to "0", so per-day deductions then
                // subtract nothing.
                tb_day.Text = a.ToString();
            }
            else
            {
                tb_day.Text = "0";
            }
            double sumOfHoghoghs = 0, sumOfKosoorats = 0, ItemValue;
            for (int i = 0; i<grid_ItemsAndValues_CalculateSalary.RowCount; i++ )
            {
                Janus.Windows.GridEX.GridEXRow row = grid_ItemsAndValues_CalculateSalary.GetRow(i);
                String itemValueStr = "";
                if (row.Cells["KhalesItem"].Value != null)
                {
                    itemValueStr = row.Cells["KhalesItem"].Value.ToString();
                }
                ItemValue = 0;
                if(!double.TryParse(itemValueStr, out ItemValue))
                    ItemValue = 0;
                sumOfHoghoghs += ItemValue;
            }
            for (int i = 0; i<grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++ )
            {
                Janus.Windows.GridEX.GridEXRow row = grid_ItemHaiKosoorat_CalculateSalary.GetRow(i);
                String typeID = row.Cells["TypeID"].Value.ToString();
                String itemValueStr = row.Cells["value"].Value.ToString();
                ItemValue = 0;
                if (!double.TryParse(itemValueStr, out ItemValue))
                    ItemValue = 0;
                if (typeID == "2")
                {
                    sumOfHoghoghs -= ItemValue * a;
                }
                else if (typeID == "1")
                {
                    sumOfHoghoghs -= ItemValue;
                }
            }
            // The number is written in the current culture. btn_sabt_Click reads it back with
            // double.Parse in the same culture.
            txt_CalculatedSalary.Text = sumOfHoghoghs.ToString();
        }
        /// <summary>
        /// Bound to btn_CalculateSalary's Click event.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            calculate_Salary();
        }

        private void grid_ItemHaiKosoorat_CalculateSalary_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

        }

        /// <summary>
        /// Editing any deduction cell recomputes the whole total.
        /// </summary>
        private void grid_ItemHaiKosoorat_CalculateSalary_CellEdited(object sender, ColumnActionEventArgs e)
        {
            calculate_Salary();
        }

        /// <summary>
        /// Editing any salary cell recomputes the whole total, including the KhalesItem values.
        /// </summary>
        private void grid_ItemsAndValues_CalculateSalary_CellEdited(object sender, ColumnActionEventArgs e)
        {
            calculate_Salary();
        }

        /// <summary>
        /// Keystrokes in the day box refresh only the KhalesItem values; the total waits for
        /// tb_day_Leave or a cell edit.
        /// </summary>
        private void tb_day_TextChanged(object sender, EventArgs e)
        {
            this.calculate_khales_Item();
        }

        private void tb_day_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        /// <summary>
        /// Enter is suppressed so it is not passed on as a character. Visibility is refreshed
        /// before focus moves, so the grid is shown first if the inputs are complete.
        /// </summary>
        private void tb_day_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.btn_showItems_Click(new object(), new EventArgs());
                this.grid_ItemsAndValues_CalculateSalary.Focus();
            }

        }
        /// <summary>
        /// Enter in the year box moves focus to the month box, and Enter in the month box moves it
        /// to the day box.
        /// </summary>
        private void txt_sal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.txt_Mah.Focus();
            }
        }

        private void txt_Mah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_day.Focus();
            }
        }

        /// <summary>
        /// Shows the two grids, their labels, the save and calculate buttons and the total only
        /// when a person is selected, the year and month are valid, and the day count parses.
        /// Otherwise it hides them all. The text is checked untrimmed, so " 1403" fails the
        /// four-character year test.
        /// </summary>
        private void btn_showItems_Click(object sender, EventArgs e)
        {
            if (cmb_PerName.SelectedIndex >= 0 && isYearString(txt_sal.Text) && isMonthString(txt_Mah.Text) && isNumericString(tb_day.Text))
            {
                label1.Visible = grid_ItemHaiKosoorat_CalculateSalary.Visible = label4.Visible = grid_ItemsAndValues_CalculateSalary.Visible = btn_sabt.Visible = btn_CalculateSalary.Visible = txt_CalculatedSalary.Visible = true;
            }
            else
            {
                label1.Visible = grid_ItemHaiKosoorat_CalculateSalary.Visible = label4.Visible = grid_ItemsAndValues_CalculateSalary.Visible = btn_sabt.Visible = btn_CalculateSalary.Visible = txt_CalculatedSalary.Visible = false;
            }
            calculate_khales_Item();

        }

        /// <summary>
        /// True only for exactly four characters that parse as an int; for example, "1403" is true
        /// and "403" is false.
        /// </summary>
        bool isYearString(string str)
        {
            string X = str;
            int a = 0;
            if (X.Length != 4 || !int.TryParse(X, out a))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// True for at most two characters that parse to a number from 1 to 12; for example, "07"
        /// and "12" are true, and "0" and "13" are false.
        /// </summary>
        bool isMonthString(string str)
        {
            string X = str;
            int a = 0;
            if (X.Length > 2 || !int.TryParse(X, out a) || a > 12 || a < 1)
            {

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// True for any text int.TryParse accepts with its default style, which allows a sign and
        /// surrounding spaces, so " 5" and "-3" both pass.
        /// </summary>
        bool isNumericString(string str)
        {
            int a = 0;
            if (!int.TryParse(str, out a))
            {

                return false;
            }
            else
            {
                return true;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes KhalesItem after a cell update in the salary grid.
        /// </summary>
        private void grid_ItemsAndValues_CalculateSalary_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            this.calculate_khales_Item();
        }

        private void txt_CalculatedSalary_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// This and the Enter and Leave handlers below hand the control that raised the event to
        /// myclass.s.enter or myclass.s.leave.
        /// </summary>
        private void txt_CalculatedSalary_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_InsOrUp_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_PersonnelCode_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_day_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_PerName_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_Mah_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_sal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_PerName_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_PersonnelCode_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_InsOrUp_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_CalculatedSalary_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Passes the form to myclass.s.save_form_setting while it closes, whether it is closed by
        /// Escape, by the exit button or otherwise.
        /// </summary>
        private void frmCalulateSalary_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmCalulateSalary_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing is
        /// true and it is not null, and then the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Both grids, their labels, the save and calculate buttons and the total
        /// box start hidden until btn_showItems_Click reveals them. tb_InsOrUp stays hidden. tb_day
        /// starts at "0" and is capped at 2 characters, txt_sal at 4 and txt_Mah at 2. The grid
        /// layouts come from resources, and the handlers above are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grid_ItemsAndValues_CalculateSalary_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalulateSalary));
            Janus.Windows.GridEX.GridEXLayout grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_showItems = new Janus.Windows.EditControls.UIButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_day = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Mah = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_PersonnelCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_PerName = new Janus.Windows.EditControls.UIComboBox();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.tb_InsOrUp = new System.Windows.Forms.TextBox();
            this.grid_ItemsAndValues_CalculateSalary = new Janus.Windows.GridEX.GridEX();
            this.grid_ItemHaiKosoorat_CalculateSalary = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.txt_CalculatedSalary = new System.Windows.Forms.TextBox();
            this.btn_CalculateSalary = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemsAndValues_CalculateSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemHaiKosoorat_CalculateSalary)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btn_showItems);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tb_day);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Mah);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_sal);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_PersonnelCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmb_PerName);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // btn_showItems
            // 
            this.btn_showItems.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_showItems.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_showItems.Location = new System.Drawing.Point(6, 26);
            this.btn_showItems.Name = "btn_showItems";
            this.btn_showItems.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_showItems.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_showItems.Size = new System.Drawing.Size(84, 40);
            this.btn_showItems.TabIndex = 9;
            this.btn_showItems.Tag = "sh";
            this.btn_showItems.Text = "نمایش آیتم ها";
            this.btn_showItems.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_showItems.Click += new System.EventHandler(this.btn_showItems_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "تعداد روز کارکرد:";
            // 
            // tb_day
            // 
            this.tb_day.BackColor = System.Drawing.Color.White;
            this.tb_day.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_day.Location = new System.Drawing.Point(119, 58);
            this.tb_day.MaxLength = 2;
            this.tb_day.Name = "tb_day";
            this.tb_day.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_day.Size = new System.Drawing.Size(142, 22);
            this.tb_day.TabIndex = 4;
            this.tb_day.Tag = "label7,se";
            this.tb_day.Text = "0";
            this.tb_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_day.TextChanged += new System.EventHandler(this.tb_day_TextChanged);
            this.tb_day.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_day_KeyDown);
            this.tb_day.Leave += new System.EventHandler(this.tb_day_Leave);
            this.tb_day.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tb_day_MouseDown);
            this.tb_day.Enter += new System.EventHandler(this.tb_day_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(496, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "ماه:";
            // 
            // txt_Mah
            // 
            this.txt_Mah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Mah.BackColor = System.Drawing.Color.White;
            this.txt_Mah.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Mah.Location = new System.Drawing.Point(381, 60);
            this.txt_Mah.MaxLength = 2;
            this.txt_Mah.Name = "txt_Mah";
            this.txt_Mah.Size = new System.Drawing.Size(109, 22);
            this.txt_Mah.TabIndex = 3;
            this.txt_Mah.Tag = "label6,se";
            this.txt_Mah.TextChanged += new System.EventHandler(this.txt_Mah_TextChanged);
            this.txt_Mah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Mah_KeyDown);
            this.txt_Mah.Leave += new System.EventHandler(this.txt_Mah_Leave);
            this.txt_Mah.Enter += new System.EventHandler(this.txt_Mah_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(666, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "سال:";
            // 
            // txt_sal
            // 
            this.txt_sal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_sal.BackColor = System.Drawing.Color.White;
            this.txt_sal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sal.Location = new System.Drawing.Point(569, 58);
            this.txt_sal.MaxLength = 4;
            this.txt_sal.Name = "txt_sal";
            this.txt_sal.Size = new System.Drawing.Size(91, 22);
            this.txt_sal.TabIndex = 2;
            this.txt_sal.Tag = "label5,se";
            this.txt_sal.TextChanged += new System.EventHandler(this.txt_sal_TextChanged);
            this.txt_sal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sal_KeyDown);
            this.txt_sal.Leave += new System.EventHandler(this.txt_sal_Leave);
            this.txt_sal.Enter += new System.EventHandler(this.txt_sal_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(267, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "کد پرسنلی:";
            // 
            // tb_PersonnelCode
            // 
            this.tb_PersonnelCode.BackColor = System.Drawing.Color.White;
            this.tb_PersonnelCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_PersonnelCode.Location = new System.Drawing.Point(119, 26);
            this.tb_PersonnelCode.Name = "tb_PersonnelCode";
            this.tb_PersonnelCode.ReadOnly = true;
            this.tb_PersonnelCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_PersonnelCode.Size = new System.Drawing.Size(142, 22);
            this.tb_PersonnelCode.TabIndex = 1;
            this.tb_PersonnelCode.TabStop = false;
            this.tb_PersonnelCode.Tag = "label2,se";
            this.tb_PersonnelCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_PersonnelCode.Leave += new System.EventHandler(this.tb_PersonnelCode_Leave);
            this.tb_PersonnelCode.Enter += new System.EventHandler(this.tb_PersonnelCode_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(666, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام و نام خانوادگي:";
            // 
            // cmb_PerName
            // 
            this.cmb_PerName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_PerName.BackColor = System.Drawing.Color.White;
            this.cmb_PerName.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_PerName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_PerName.Location = new System.Drawing.Point(381, 25);
            this.cmb_PerName.Name = "cmb_PerName";
            this.cmb_PerName.Size = new System.Drawing.Size(279, 23);
            this.cmb_PerName.TabIndex = 0;
            this.cmb_PerName.Tag = "label3,se";
            this.cmb_PerName.SelectedIndexChanged += new System.EventHandler(this.cmb_PerName_SelectedIndexChanged);
            this.cmb_PerName.Leave += new System.EventHandler(this.cmb_PerName_Leave);
            this.cmb_PerName.Enter += new System.EventHandler(this.cmb_PerName_Enter);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Exit.Location = new System.Drawing.Point(723, 502);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Size = new System.Drawing.Size(60, 60);
            this.btn_Exit.TabIndex = 4;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // tb_InsOrUp
            // 
            this.tb_InsOrUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_InsOrUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_InsOrUp.Location = new System.Drawing.Point(589, 502);
            this.tb_InsOrUp.Name = "tb_InsOrUp";
            this.tb_InsOrUp.Size = new System.Drawing.Size(51, 22);
            this.tb_InsOrUp.TabIndex = 5;
            this.tb_InsOrUp.Text = "1";
            this.tb_InsOrUp.Visible = false;
            this.tb_InsOrUp.Leave += new System.EventHandler(this.tb_InsOrUp_Leave);
            this.tb_InsOrUp.Enter += new System.EventHandler(this.tb_InsOrUp_Enter);
            // 
            // grid_ItemsAndValues_CalculateSalary
            // 
            this.grid_ItemsAndValues_CalculateSalary.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.grid_ItemsAndValues_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ItemsAndValues_CalculateSalary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid_ItemsAndValues_CalculateSalary.BlendColor = System.Drawing.Color.RosyBrown;
            this.grid_ItemsAndValues_CalculateSalary.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            grid_ItemsAndValues_CalculateSalary_DesignTimeLayout.LayoutString = resources.GetString("grid_ItemsAndValues_CalculateSalary_DesignTimeLayout.LayoutString");
            this.grid_ItemsAndValues_CalculateSalary.DesignTimeLayout = grid_ItemsAndValues_CalculateSalary_DesignTimeLayout;
            this.grid_ItemsAndValues_CalculateSalary.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grid_ItemsAndValues_CalculateSalary.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_ItemsAndValues_CalculateSalary.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_ItemsAndValues_CalculateSalary.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_ItemsAndValues_CalculateSalary.GroupByBoxVisible = false;
            this.grid_ItemsAndValues_CalculateSalary.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.grid_ItemsAndValues_CalculateSalary.Location = new System.Drawing.Point(7, 121);
            this.grid_ItemsAndValues_CalculateSalary.Name = "grid_ItemsAndValues_CalculateSalary";
            this.grid_ItemsAndValues_CalculateSalary.RecordNavigator = true;
            this.grid_ItemsAndValues_CalculateSalary.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_ItemsAndValues_CalculateSalary.Size = new System.Drawing.Size(776, 163);
            this.grid_ItemsAndValues_CalculateSalary.TabIndex = 1;
            this.grid_ItemsAndValues_CalculateSalary.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_ItemsAndValues_CalculateSalary.Visible = false;
            this.grid_ItemsAndValues_CalculateSalary.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_ItemsAndValues_CalculateSalary.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemsAndValues_CalculateSalary_CellEdited);
            this.grid_ItemsAndValues_CalculateSalary.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemsAndValues_CalculateSalary_CellUpdated);
            this.grid_ItemsAndValues_CalculateSalary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_ItemsAndValues_MouseClick);
            // 
            // grid_ItemHaiKosoorat_CalculateSalary
            // 
            this.grid_ItemHaiKosoorat_CalculateSalary.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.grid_ItemHaiKosoorat_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ItemHaiKosoorat_CalculateSalary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid_ItemHaiKosoorat_CalculateSalary.BlendColor = System.Drawing.Color.RosyBrown;
            this.grid_ItemHaiKosoorat_CalculateSalary.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout.LayoutString = resources.GetString("grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout.LayoutString");
            this.grid_ItemHaiKosoorat_CalculateSalary.DesignTimeLayout = grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout;
            this.grid_ItemHaiKosoorat_CalculateSalary.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.grid_ItemHaiKosoorat_CalculateSalary.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_ItemHaiKosoorat_CalculateSalary.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_ItemHaiKosoorat_CalculateSalary.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_ItemHaiKosoorat_CalculateSalary.GroupByBoxVisible = false;
            this.grid_ItemHaiKosoorat_CalculateSalary.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.grid_ItemHaiKosoorat_CalculateSalary.Location = new System.Drawing.Point(7, 304);
            this.grid_ItemHaiKosoorat_CalculateSalary.Name = "grid_ItemHaiKosoorat_CalculateSalary";
            this.grid_ItemHaiKosoorat_CalculateSalary.RecordNavigator = true;
            this.grid_ItemHaiKosoorat_CalculateSalary.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_ItemHaiKosoorat_CalculateSalary.Size = new System.Drawing.Size(776, 192);
            this.grid_ItemHaiKosoorat_CalculateSalary.TabIndex = 2;
            this.grid_ItemHaiKosoorat_CalculateSalary.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.grid_ItemHaiKosoorat_CalculateSalary.Visible = false;
            this.grid_ItemHaiKosoorat_CalculateSalary.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_ItemHaiKosoorat_CalculateSalary.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemHaiKosoorat_CalculateSalary_CellEdited);
            this.grid_ItemHaiKosoorat_CalculateSalary.UpdatingCell += new Janus.Windows.GridEX.UpdatingCellEventHandler(this.grid_ItemHaiKosoorat_UpdatingCell);
            this.grid_ItemHaiKosoorat_CalculateSalary.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemHaiKosoorat_CalculateSalary_CellValueChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(691, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "آیتم های حقوقی:";
            this.label1.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(646, 287);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "آیتم های کسورات حقوقی:";
            this.label4.Visible = false;
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(663, 502);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 3;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.Visible = false;
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // txt_CalculatedSalary
            // 
            this.txt_CalculatedSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_CalculatedSalary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CalculatedSalary.Location = new System.Drawing.Point(121, 502);
            this.txt_CalculatedSalary.Name = "txt_CalculatedSalary";
            this.txt_CalculatedSalary.ReadOnly = true;
            this.txt_CalculatedSalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_CalculatedSalary.Size = new System.Drawing.Size(145, 22);
            this.txt_CalculatedSalary.TabIndex = 10;
            this.txt_CalculatedSalary.Tag = "null,ou";
            this.txt_CalculatedSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CalculatedSalary.Visible = false;
            this.txt_CalculatedSalary.TextChanged += new System.EventHandler(this.txt_CalculatedSalary_TextChanged);
            this.txt_CalculatedSalary.Leave += new System.EventHandler(this.txt_CalculatedSalary_Leave);
            this.txt_CalculatedSalary.Enter += new System.EventHandler(this.txt_CalculatedSalary_Enter);
            // 
            // btn_CalculateSalary
            // 
            this.btn_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_CalculateSalary.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_CalculateSalary.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_CalculateSalary.Location = new System.Drawing.Point(277, 502);
            this.btn_CalculateSalary.Name = "btn_CalculateSalary";
            this.btn_CalculateSalary.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_CalculateSalary.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_CalculateSalary.Size = new System.Drawing.Size(89, 60);
            this.btn_CalculateSalary.TabIndex = 11;
            this.btn_CalculateSalary.Tag = "cl";
            this.btn_CalculateSalary.Text = "محاسبه حقوق";
            this.btn_CalculateSalary.Visible = false;
            this.btn_CalculateSalary.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_CalculateSalary.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(7, 502);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmCalulateSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_CalculateSalary);
            this.Controls.Add(this.txt_CalculatedSalary);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid_ItemHaiKosoorat_CalculateSalary);
            this.Controls.Add(this.grid_ItemsAndValues_CalculateSalary);
            this.Controls.Add(this.tb_InsOrUp);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmCalulateSalary";
            this.Text = "محاسبه حقوق";
            this.Load += new System.EventHandler(this.frmPersonnelItem_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCalulateSalary_FormClosing);
            this.Resize += new System.EventHandler(this.frmCalulateSalary_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPersonnelItem_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemsAndValues_CalculateSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemHaiKosoorat_CalculateSalary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
