/*
 * Runs a payroll screen: the user picks a person, a year, a month and a day count, loads that
 * person's earning and deduction items into two grids, and sees a net figure recomputed locally
 * from them. The grids are filled by showItems, which also reads a day count from the database and
 * then calls CalculateSalary. CalculateSalary first has calculate_KosooratBimaAndMaliat write
 * computed insurance and tax totals into the flagged deduction rows, then adds up earnings and
 * subtracts deductions. Any change to person, year or month hides the grids and the save button,
 * so a new load is needed before saving. btn_sabt_Click validates everything, runs several
 * database checks and then writes every row through stored procedures on one reused connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Windows form deriving from orginal1; all working state is held in its controls and grids
    /// rather than in separate fields.
    /// </summary>
    public class frmCalculateSalaryNew : orginal1
    {
        private GroupBox groupBox1;
        private Janus.Windows.EditControls.UIButton btn_showItems;
        private Label label7;
        /// <summary>
        /// Day count typed by the user or filled from the database; CalculateSalary multiplies
        /// TypeID 2 earning rows by it, and InitializeComponent caps its length at two characters.
        /// </summary>
        private TextBox tb_day;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Payroll year text; it must be four characters that parse as an int before items can be
        /// loaded or saved.
        /// </summary>
        private TextBox txt_sal;
        /// <summary>
        /// Hidden, read-only mirror of the selected person's id, set in
        /// cmb_PerName_SelectedIndexChanged.
        /// </summary>
        private TextBox tb_PersonnelCode;
        private Label label3;
        /// <summary>
        /// Person picker bound to a table with columns nam (shown) and id (value); SelectedValue is
        /// parsed as int wherever a query needs the person id.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_PerName;
        private Label label1;
        /// <summary>
        /// Earning rows, read through the columns id, idtafseal, TypeID, value, IsCoveredInsur,
        /// IsTaxable, per_bima and per_mal.
        /// </summary>
        public Janus.Windows.GridEX.GridEX grid_ItemsAndValues_CalculateSalary;
        /// <summary>
        /// Deduction rows, read through the columns id, idtafseal, ItemName, value and bima_flag;
        /// rows with bima_flag 1 or 2 get computed values and are locked for editing.
        /// </summary>
        public Janus.Windows.GridEX.GridEX grid_ItemHaiKosoorat_CalculateSalary;
        private Label label4;
        private Janus.Windows.EditControls.UIButton btn_CalculateSalary;
        /// <summary>
        /// Read-only box holding the net result written by CalculateSalary; btn_sabt_Click parses
        /// it back to check that it is not negative.
        /// </summary>
        private TextBox txt_CalculatedSalary;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        /// <summary>
        /// Twelve month items in fixed order, so SelectedIndex + 1 gives the month number 1 to 12
        /// sent to every query.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_month;
        private Label label8;
        /// <summary>
        /// Document date text, filled from mainclass.ShamsiDateNow on load and passed through
        /// main.machdate when leaving the box and before saving.
        /// </summary>
        private TextBox txt_dat;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; data is loaded later in the Load handler.
        /// </summary>
        public frmCalculateSalaryNew()
        {
            InitializeComponent();
        }

        public void FillPersonnelCombo()
        {
            // The outer try routes failures outside the SQL block, such as building the
            // connection, to main.global_exception.
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());

                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    con.Open();

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_PersonnelItem";
                    // With AddWithValue the @st value goes as an int parameter; the same procedure
                    // is called elsewhere with other @st values.
                    cmd.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);

                    // DisplayMember and ValueMember are set after DataSource, so the table must
                    // contain columns named nam and id or the binding has nothing to show.
                    cmb_PerName.DataSource = ds.Tables[0];
                    cmb_PerName.DisplayMember = "nam";
                    cmb_PerName.ValueMember = "id";

                    // Starting with no selection forces an explicit choice; showItems and
                    // btn_sabt_Click both stop while SelectedIndex is below zero.
                    cmb_PerName.SelectedIndex = -1;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    // The logged fourth argument repeats the @st value of the failed call, here 1,
                    // so log entries can be matched to the procedure branch.
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "1");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, FillPersonnelCombo()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    // Close in finally returns the connection even when Fill throws.
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8621);
            }
        }

        private void FillGridDropDownListItems()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_PersonnelTafseal";
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@SearchtTafseal", "");
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Only the drop-down list source is set here; the grid rows themselves come later
                // from showItems.
                grid_ItemsAndValues_CalculateSalary.DropDowns[0].DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                run_sp.set_exception_log(this.Name, "SP_PersonnelTafseal", extention.setlenformsg(ex.Message), "19");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, FillGridDropDownListItems()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Startup order: user settings, optional saved grid layouts, the person list, the grid
        /// drop-down, today's date, then myclass.s.frm_load.
        /// </summary>
        private void frmCalculateSalaryNew_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                // Saved grid layouts are restored only when the global grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    grid_ItemsAndValues_CalculateSalary.LoadComponentSettings();
                    grid_ItemHaiKosoorat_CalculateSalary.LoadComponentSettings();
                }

                FillPersonnelCombo();
                FillGridDropDownListItems();
                // The document date starts as today and can be edited before saving.
                txt_dat.Text = mainclass.ShamsiDateNow();
                myclass.s.frm_load(this);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, frmCalculateSalaryNew_Load()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Shows or hides both grids, their labels, the calculate button, the result box and the
        /// save button together, so saving is only reachable after a successful load.
        /// </summary>
        private void HideOrShowGrids(bool stut)
        {
            try
            {
                grid_ItemHaiKosoorat_CalculateSalary.Visible = stut;
                grid_ItemsAndValues_CalculateSalary.Visible = stut;
                btn_sabt.Visible = stut;
                btn_CalculateSalary.Visible = stut;
                txt_CalculatedSalary.Visible = stut;
                label4.Visible = stut;
                label1.Visible = stut;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, HideOrShowGrids", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Changing the person copies the id into tb_PersonnelCode, then hides the grids and resets
        /// days to "0" so rows loaded for the previous person cannot be saved under the new one.
        /// </summary>
        private void cmb_PerName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is read only when an item is selected; at index -1 the code box is
                // cleared instead.
                if (cmb_PerName.SelectedIndex >= 0)
                {
                    tb_PersonnelCode.Text = cmb_PerName.SelectedValue.ToString();
                }
                else
                    tb_PersonnelCode.Text = "";
                HideOrShowGrids(false);
                tb_day.Text = "0";
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, cmb_PerName_SelectedIndexChanged", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// True only for a four-character string that parses as an int; "1402" passes, "14a2" and
        /// "140" fail, and "-123" also passes because only length and parse are checked.
        /// </summary>
        private bool isYearString(string str)
        {
            try
            {
                string numStr = str;
                int numInt = 0;
                // int.TryParse rejects a null string without throwing, but numStr.Length is read
                // first, so null reaches the catch and the method returns false.
                if (numStr.Length == 4 && int.TryParse(numStr, out numInt))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, isYearString", extention.setlenformsg(ex.Message), "");
            }
            return false;
        }

        /// <summary>
        /// Accepts one or two characters that parse to a value from 1 to 12, for example "7" and
        /// "07" return true while "13", "0" and "" return false.
        /// </summary>
        private bool isMonthString(string str)
        {
            try
            {
                string numStr = str;
                int numInt = 0;
                // Length is checked before parsing, so "007" fails even though it parses to 7.
                if (numStr.Length <= 2 && int.TryParse(numStr, out numInt))
                {
                    if (numInt <= 12 && numInt >= 1)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, isMonthString", extention.setlenformsg(ex.Message), "");
            }
            return false;
        }

        /// <summary>
        /// True for any text int.TryParse accepts, including negatives such as "-3";
        /// CalculateSalary rejects negative day counts afterwards.
        /// </summary>
        private bool isNumericString(string str)
        {
            try
            {
                int numInt = 0;
                if (int.TryParse(str, out numInt))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, isNumericString", extention.setlenformsg(ex.Message), "");
            }
            return false;
        }

        /// <summary>
        /// Loads items with showErrors set, so each failed check shows a warning and focuses the
        /// offending control.
        /// </summary>
        private void btn_showItems_Click(object sender, EventArgs e)
        {
            try
            {
                showItems(true);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp, btn_showItems_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Validates person, year, month and days in that order, then loads both grids, fetches the
        /// day count, recomputes the net and shows the grids; every failure path hides the grids
        /// again.
        /// </summary>
        private void showItems(bool showErrors)
        {
            try
            {
                // Each check hides the grids before returning so a half-valid selection never
                // leaves stale rows and the save button visible.
                if (cmb_PerName.SelectedIndex < 0)
                {
                    HideOrShowGrids(false);
                    // With showErrors false the method fails silently, which lets text-change
                    // handlers call it without popping message boxes while the user is typing.
                    if (showErrors)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا پرسنلی را انتخاب نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        cmb_PerName.Focus();
                    }
                    return;
                }

                if (!isYearString(txt_sal.Text.Trim()))
                {
                    HideOrShowGrids(false);
                    if (showErrors)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا سال پرداخت حقوق را به صورت عددی 4 رقمی وارد نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        txt_sal.Focus();
                    }
                    return;
                }

                if (cmb_month.SelectedIndex < 0)
                {
                    HideOrShowGrids(false);
                    if (showErrors)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا ماه پرداخت حقوق را انتخاب نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        cmb_month.Focus();
                    }
                    return;
                }

                // Days are checked only for being an int here; the range limits per month are
                // enforced in btn_sabt_Click.
                if (!isNumericString(tb_day.Text.Trim()))
                {
                    HideOrShowGrids(false);
                    if (showErrors)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا تعداد روزهای پرداخت حقوق را به صورت صحیح وارد نمایید", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        tb_day.Focus();
                    }
                    return;
                }

                // One connection serves both grid queries and the day-count query, and finally
                // closes it whatever happens.
                SqlConnection con = new SqlConnection(mainclass.ConString());

                try
                {
                    DataSet ds = new DataSet();
                    ds.Clear();
                    con.Open();

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The command timeout is set to int.MaxValue for both grid loads and again on
                    // cmd2 for the day-count query.
                    cmd.CommandTimeout = int.MaxValue;
                    cmd.CommandText = "SP_PersonnelItem";
                    cmd.Parameters.AddWithValue("@st", 15);
                    // SelectedValue, year and month are parsed again for each query; all three
                    // were validated above, so these parses succeed.
                    cmd.Parameters.AddWithValue("@PersonnelId", int.Parse(cmb_PerName.SelectedValue.ToString()));
                    cmd.Parameters.AddWithValue("@sal", int.Parse(txt_sal.Text));
                    // Month index 0 to 11 becomes month 1 to 12; for example the seventh item
                    // gives @mah 7.
                    cmd.Parameters.AddWithValue("@mah", cmb_month.SelectedIndex + 1);
                    cmd.Parameters.AddWithValue("@Type", 1);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // The first query, with @Type 1, supplies the earnings rows; replacing
                    // DataSource discards any values the user had edited.
                    grid_ItemsAndValues_CalculateSalary.DataSource = ds.Tables[0];
                    // Each column is set to size by its data and then AutoSizeColumns applies it,
                    // so column widths follow the newly bound data.
                    for (int j = 0; j < grid_ItemsAndValues_CalculateSalary.RootTable.Columns.Count; j++)
                    {
                        grid_ItemsAndValues_CalculateSalary.RootTable.Columns[j].AutoSizeMode = ColumnAutoSizeMode.DataWidth;
                    }
                    grid_ItemsAndValues_CalculateSalary.AutoSizeColumns();

                    // The same command object is reused, so its parameters are cleared and
                    // re-added with @Type 2 for the deductions query.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 15);
                    cmd.Parameters.AddWithValue("@PersonnelId", int.Parse(cmb_PerName.SelectedValue.ToString()));
                    cmd.Parameters.AddWithValue("@sal", int.Parse(txt_sal.Text));
                    cmd.Parameters.AddWithValue("@mah", cmb_month.SelectedIndex + 1);
                    cmd.Parameters.AddWithValue("@Type", 2);
                    SqlDataAdapter da2 = new SqlDataAdapter(cmd);
                    DataSet ds2 = new DataSet();
                    da2.Fill(ds2);
                    // ds2 is a fresh DataSet, so the deductions table does not mix with the
                    // earnings table from ds.
                    grid_ItemHaiKosoorat_CalculateSalary.DataSource = ds2.Tables[0];
                    for (int j = 0; j < grid_ItemHaiKosoorat_CalculateSalary.RootTable.Columns.Count; j++)
                    {
                        grid_ItemHaiKosoorat_CalculateSalary.RootTable.Columns[j].AutoSizeMode = ColumnAutoSizeMode.DataWidth;
                    }
                    grid_ItemHaiKosoorat_CalculateSalary.AutoSizeColumns();

                    SqlCommand cmd2 = con.CreateCommand();
                    cmd2.CommandType = CommandType.Text;
                    cmd2.CommandTimeout = int.MaxValue;
                    // Calls the database function GetSalaryDays with person id, year and month as
                    // integer literals in the statement text.
                    cmd2.CommandText = "select dbo.GetSalaryDays(" + int.Parse(cmb_PerName.SelectedValue.ToString()) +
                                            ", " + int.Parse(txt_sal.Text) +
                                            ", " + (cmb_month.SelectedIndex + 1) + ")";
                    // A database NULL becomes an empty string through ToString, which is how the
                    // check below detects that no day count came back.
                    string a = cmd2.ExecuteScalar().ToString();
                    int dayy;
                    // When the function returns nothing, tb_day keeps its current text, which the
                    // selection handlers have reset to "0".
                    if(!string.IsNullOrEmpty(a))
                    {
                        // The scalar query runs a second time here and its result is parsed as the
                        // day count shown in tb_day.
                        dayy = int.Parse(cmd2.ExecuteScalar().ToString());
                        tb_day.Text = dayy.ToString();
                    }
                    
                    // The net is computed before the grids become visible, so the shown result
                    // already includes the computed insurance and tax deductions.
                    CalculateSalary();
                    HideOrShowGrids(true);
                }
                catch (SqlException ex)
                {
                    // Any SQL or other failure during loading hides the grids, shows the message
                    // and logs it with @st 15.
                    HideOrShowGrids(false);
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "15");
                }
                catch (Exception ex)
                {
                    HideOrShowGrids(false);
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "no_sp, showItems()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // The outer catch also hides the grids before handing the exception to
                // main.global_exception.
                HideOrShowGrids(false);
                main.global_exception(ex, 8621);
            }
        }

        /// <summary>
        /// Recomputes the net on demand with the grid values as they stand.
        /// </summary>
        private void btn_CalculateSalary_Click(object sender, EventArgs e)
        {
            try
            {
                CalculateSalary();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                run_sp.set_exception_log(this.Name, "no_sp, btn_CalculateSalary_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Normalises the day count, refreshes the computed deduction rows, then sums earnings and
        /// subtracts deductions into txt_CalculatedSalary.
        /// </summary>
        private void CalculateSalary()
        {
            try
            {
                // TryParse leaves t at 0 on failure, so text like "ab" becomes "0" in tb_day and
                // counts as zero days; valid text is rewritten in canonical form, such as "07" to
                // "7".
                string temp = tb_day.Text;
                int t = 0;
                bool i = int.TryParse(temp, out t);
                if (i)
                {
                    tb_day.Text = t.ToString();
                }
                else
                {
                    tb_day.Text = "0";
                }

                // A negative count stops the calculation and leaves txt_CalculatedSalary
                // unchanged.
                if (t < 0)
                {
                    MessageBox.Show("تعداد روز نمی تواند منفی باشد");
                    return;
                }

                // Must run before the totals below so the flagged deduction rows already hold
                // fresh insurance and tax values; it reads tb_day, which the lines above have made
                // parseable.
                calculate_KosooratBimaAndMaliat();

                // Example with 30 days: an earning row of TypeID 1 and value 5000000 plus a row of
                // TypeID 2 and value 100000 gives 5000000 + 100000 * 30 = 8000000 before
                // deductions.
                double val = 0;
                for (int j = 0; j < grid_ItemsAndValues_CalculateSalary.RowCount; j++)
                {
                    GridEXRow row = grid_ItemsAndValues_CalculateSalary.GetRow(j);
                    string valueStr = "";
                    // A null or non-numeric earnings value counts as 0 instead of stopping the
                    // calculation.
                    if (row.Cells["value"].Value != null)
                    {
                        valueStr = row.Cells["value"].Value.ToString();
                    }
                    double valueInt = 0;
                    if (!double.TryParse(valueStr, out valueInt))
                        valueInt = 0;

                    // TypeID 1 rows are fixed amounts and TypeID 2 rows are per-day rates
                    // multiplied by t; rows with any other TypeID add nothing.
                    if (row.Cells["TypeID"].Value.ToString() == "1")
                    {
                        val = val + (valueInt);
                    }
                    else if (row.Cells["TypeID"].Value.ToString() == "2")
                    {
                        val = val + (valueInt) * t;
                    }
                }

                // Every deduction row is subtracted regardless of its TypeID; continuing the
                // example, deductions of 560000 and 500000 leave a net of 6940000.
                for (int j = 0; j < grid_ItemHaiKosoorat_CalculateSalary.RowCount; j++)
                {
                    GridEXRow row = grid_ItemHaiKosoorat_CalculateSalary.GetRow(j);
                    string cellValue = row.Cells["TypeID"].Value.ToString();
                    // Unlike the earnings loop, the value cell is read without a null check before
                    // TryParse.
                    string valueStr = row.Cells["value"].Value.ToString();
                    double valueInt = 0;
                    if (!double.TryParse(valueStr, out valueInt))
                        valueInt = 0;

                    val = val - valueInt;
                }

                // The net is written as a double in the current culture format; btn_sabt_Click
                // later parses this text back with double.Parse.
                txt_CalculatedSalary.Text = val.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                run_sp.set_exception_log(this.Name, "no_sp, CalculateSalary()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Sums the insurance and tax share of each earning row and writes the totals, rounded up,
        /// into the deduction rows whose bima_flag is 1 (insurance) or 2 (tax).
        /// </summary>
        private void calculate_KosooratBimaAndMaliat()
        {
            try
            {
                // Without a selected person nothing is computed and the flagged rows keep their
                // previous values.
                if (cmb_PerName.SelectedIndex >= 0)
                {
                    double totalhaghebime = 0;
                    double totalhaghemaliat = 0;
                    for (int j = 0; j < grid_ItemsAndValues_CalculateSalary.RowCount; j++)
                    {
                        try
                        {
                            // tb_day is parsed once per row; CalculateSalary has already rewritten
                            // it as an int, so this parse does not fail when called from there.
                            int d = int.Parse(tb_day.Text);
                            // All seven cells must parse; IsCoveredInsur and IsTaxable must hold
                            // text bool.Parse accepts, such as "True" or "False".
                            int TypeID = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["TypeID"].Value.ToString());
                            bool IsCoveredInsur = bool.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["IsCoveredInsur"].Value.ToString());
                            bool IsTaxable = bool.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["IsTaxable"].Value.ToString());
                            int per_bima = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["per_bima"].Value.ToString());
                            int per_mal = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["per_mal"].Value.ToString());
                            double val = double.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(j).Cells["value"].Value.ToString());

                            // A TypeID 1 row contributes its value directly; for example 5000000
                            // with per_bima 7 adds 5000000 * 7 / 100 = 350000 to the insurance
                            // total.
                            if (TypeID == 1)
                            {
                                if (IsCoveredInsur)
                                {
                                    // val is a double, so the percentage is taken in floating
                                    // point; per_bima 7 on 1234567 gives 86419.69, not a truncated
                                    // integer.
                                    totalhaghebime += val * per_bima / 100;
                                }
                                if (IsTaxable)
                                {
                                    totalhaghemaliat += val * per_mal / 100;
                                }
                            }
                            else if (TypeID == 2)
                            {
                                // A TypeID 2 row is scaled by the day count first; 100000 over 30
                                // days with per_bima 7 adds 210000, giving 560000 together with
                                // the row above.
                                val = val * d;
                                if (IsCoveredInsur)
                                {
                                    totalhaghebime += val * per_bima / 100;
                                }
                                if (IsTaxable)
                                {
                                    totalhaghemaliat += val * per_mal / 100;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A row that fails to parse is reported and logged, then left out of
                            // both totals while the remaining rows are still processed.
                            MessageBox.Show(ex.Message);
                            run_sp.set_exception_log(this.Name, "no_sp", ex.Message, "");
                        }
                    }

                    // Each deduction row is tested for both flags, so a grid may carry one
                    // insurance row and one tax row.
                    for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                    {
                        if (grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["bima_flag"].Value.ToString().Trim() == "1")
                        {
                            // GridEX.SetValue writes to the current row, so Row is moved to i
                            // first; without this the total would land on whichever row had focus.
                            grid_ItemHaiKosoorat_CalculateSalary.Row = i;
                            // Math.Ceiling rounds up to a whole amount, for example 86419.69
                            // becomes 86420.
                            grid_ItemHaiKosoorat_CalculateSalary.SetValue("value", Math.Ceiling(totalhaghebime));
                        }


                        if (grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["bima_flag"].Value.ToString().Trim() == "2")
                        {
                            grid_ItemHaiKosoorat_CalculateSalary.Row = i;
                            grid_ItemHaiKosoorat_CalculateSalary.SetValue("value", Math.Ceiling(totalhaghemaliat));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any edited earnings cell immediately recomputes the computed deductions and the net.
        /// </summary>
        private void grid_ItemsAndValues_CalculateSalary_CellEdited(object sender, ColumnActionEventArgs e)
        {
            CalculateSalary();
        }

        /// <summary>
        /// Editing a deduction cell recomputes the net; flagged rows are overwritten again by
        /// calculate_KosooratBimaAndMaliat.
        /// </summary>
        private void grid_ItemHaiKosoorat_CalculateSalary_CellEdited(object sender, ColumnActionEventArgs e)
        {
            CalculateSalary();
        }

        /// <summary>
        /// A year change hides the grids and resets days, so items must be reloaded for the new
        /// year before saving.
        /// </summary>
        private void txt_sal_TextChanged(object sender, EventArgs e)
        {
            HideOrShowGrids(false);
            tb_day.Text = "0";
        }

        /// <summary>
        /// Reloads items silently; with showErrors false, incomplete input just hides the grids.
        /// </summary>
        private void txt_Mah_TextChanged(object sender, EventArgs e)
        {
            showItems(false);
        }

        private void tb_day_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing goes through the normal form close path, so the FormClosing and FormClosed
        /// handlers run.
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
        /// Saves the payroll: local validation, recomputation, date checks, three kinds of database
        /// checks, then a preparatory call, one insert per grid row and a final call that returns
        /// the registration number.
        /// </summary>
        private void btn_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // One connection is opened and closed around each database step below; each step
                // must close it before the next Open, because SqlConnection.Open throws
                // InvalidOperationException on an open connection.
                SqlConnection con = new SqlConnection(mainclass.ConString());

                // run_sp.chk_permis_sanad gates the whole save; when it returns false nothing is
                // checked or written.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    return;
                }

                if (cmb_PerName.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفأ نام پرسنل را انتخاب كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    cmb_PerName.Focus();
                    return;
                }

                // Every earnings value must parse as a non-negative decimal; a single bad or
                // negative cell aborts the save before any database call.
                for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                {
                    decimal valInt;
                    if ((!decimal.TryParse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out valInt)) || valInt < 0)
                    {
                        MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        grid_ItemsAndValues_CalculateSalary.Focus();
                        return;
                    }
                }

                // The same rule for deductions, checked on the values as they stand before the
                // recomputation at the CalculateSalary call below.
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    decimal valInt;
                    if ((!decimal.TryParse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString(), out valInt)) || valInt < 0)
                    {
                        MessageBox.Show("مقدار ورودی برای آیتم معتبر نیست. اطلاعات ذخیره نشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        grid_ItemHaiKosoorat_CalculateSalary.Focus();
                        return;
                    }
                }

                int salInt;
                // The year must be a four-character int; the empty check is already covered by
                // TryParse failing on "".
                if (!int.TryParse(txt_sal.Text.Trim(), out salInt) || txt_sal.Text.Trim() == "" || txt_sal.Text.Trim().Length != 4)
                {
                    MessageBox.Show("مقدار وارد شده در قسمت سال باید یک عدد چهاررقمی معتبر باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    txt_sal.Focus();
                    return;
                }

                if (cmb_month.SelectedIndex < 0)
                {
                    MessageBox.Show("ماه پرداخت حقوق را انتخاب نمایید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    return;
                }

                // An empty day box is reported separately before mainclass.isint checks the text.
                if (tb_day.Text.Trim().Length == 0)
                {
                    MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    tb_day.Focus();
                    return;
                }

                if (!mainclass.isint(tb_day.Text))
                {
                    MessageBox.Show("مقدار وارد شده در قسمت تعداد روز معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    tb_day.Focus();
                    return;
                }

                // Months 1 to 6 allow up to 31 days and months 7 to 12 up to 30; for example 31
                // days passes for month 6 but fails for month 7.
                if ((cmb_month.SelectedIndex + 1) < 7)
                {
                    if ((Convert.ToInt32(tb_day.Text)) > 31)
                    {
                        MessageBox.Show("مقدار وارد شده در قسمت تعداد روز با توجه به ماه انتخابی معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        tb_day.Focus();
                        return;
                    }
                }

                if ((cmb_month.SelectedIndex + 1) >= 7)
                {
                    if ((Convert.ToInt32(tb_day.Text)) > 30)
                    {
                        MessageBox.Show("مقدار وارد شده در قسمت تعداد روز با توجه به ماه انتخابی معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        tb_day.Focus();
                        return;
                    }
                }

                // The date text is normalised by main.machdate before main.isdatep checks it, and
                // the normalised text stays in the box.
                txt_dat.Text = main.machdate(txt_dat.Text);
                if (!main.isdatep(txt_dat.Text))
                {
                    MessageBox.Show("تاریخ ثبت  سند معتبر نیست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    txt_dat.Focus();
                    return;
                }

                // Person, year, month, user and days are captured once here and reused for every
                // database call below.
                int idCar = int.Parse(cmb_PerName.SelectedValue.ToString());
                int sal = int.Parse(txt_sal.Text.Trim());
                int mah = cmb_month.SelectedIndex + 1;
                int iduser = rpti.curuserid();
                string username = rpti.curusernam();
                int days = Convert.ToInt32(tb_day.Text);
                // The date box text goes through mainclass.ToMiladiDate and DateTime.Parse; the
                // resulting DateTime is sent as @Dat with every inserted row.
                DateTime dat = DateTime.Parse(mainclass.ToMiladiDate(txt_dat.Text));

                // Recomputing here makes the flagged insurance and tax rows match the current grid
                // values before anything is written.
                CalculateSalary();

                // Both date-limit checks use the normalised text from the date box after it passed
                // main.isdatep.
                if (!main.Is_DateLimitOK(txt_dat.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    txt_dat.Focus();
                    return;
                }

                if (!main.Is_DateOkForFuture(txt_dat.Text))
                {
                    MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    txt_dat.Focus();
                    return;
                }

                // Zero days is allowed only after the user answers Yes; any other answer cancels
                // the save.
                if (days == 0)
                {
                    DialogResult dr;
                    dr = MessageBox.Show("تعداد روز کاری پرسنل برابر با صفر وارد شده است. آیا برای ثبت مطمئن هستید؟ ", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));

                    if (dr != System.Windows.Forms.DialogResult.Yes)
                        return;
                }

                #region چک کلاز تاييد سند حقوقی شخص برای ماه جاری
                // SP_PersonnelItem with @st 12 is queried for this person, year and month; an
                // IsTaid value of "1" in the first row blocks the save.
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_PersonnelItem";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 12);
                    cmd.Parameters.AddWithValue("@PersonnelId", idCar);
                    cmd.Parameters.AddWithValue("@Sal", sal);
                    cmd.Parameters.AddWithValue("@Mah", mah);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // The table and row counts are checked first, so an empty result lets the save
                    // continue.
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Rows.Count > 0 &&
                        ds.Tables[0].Rows[0]["IsTaid"].ToString() == "1")
                    {
                        MessageBox.Show("سند حقوقی شخص انتخابی برای این ماه و سال قبلا تایید شده و امکان ویرایش آن وجود ندارد", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "12");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "no_sp, btn_sabt_Click1()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
                #endregion

                #region چک کلاز چک کردن فصل تفضيلی برای پرسنل مورد نظر از لحاظ بیمه کارگر
                // SP_PersonnelItem with @st 13 is queried for the person; an isPerBimaOK value of
                // "0" stops the save with a warning.
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_PersonnelItem";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 13);
                    cmd.Parameters.AddWithValue("@PersonnelId", idCar);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Rows.Count > 0 &&
                        ds.Tables[0].Rows[0]["isPerBimaOK"].ToString() == "0")
                    {
                        MessageBox.Show("سر فصل تفضیلی 23 درصد بیمه برای این شخص مشخص نشده است. لطفا با مراجعه به منوی حقوق دستمزد -> ورود آیتم های حقوقی -> مقداردهی آیتم برای هر کارگر در قسمت تنظیمات بیمه، سر فصل و درصد مورد نظر برای کارگر مورد نظر را تنظیم نمایید", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "SP_PersonnelItem", extention.setlenformsg(ex.Message), "13");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "no_sp, btn_sabt_Click2()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
                #endregion


                // Each deduction row is checked through SP_Vam with @st 9, the person, item id,
                // year, month and the row value as @NewValue.
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTaf = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());
                    // decimal.Parse succeeds here because the same cells passed decimal.TryParse
                    // earlier; idTaf is read per row in this loop.
                    decimal val = decimal.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());
                    string ItmName = grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["ItemName"].Value.ToString();

                    #region چک کلاز چک کردن وام
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_Vam";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@st", 9);
                        cmd.Parameters.AddWithValue("@ID_Bestankar", idCar);
                        cmd.Parameters.AddWithValue("@IdItemKosoorat", idItem);
                        cmd.Parameters.AddWithValue("@Sal", sal);
                        cmd.Parameters.AddWithValue("@Mah", mah);
                        cmd.Parameters.AddWithValue("@NewValue", val);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        // The first cell of the first row is compared with "0"; any other value
                        // rejects the save, and that value is shown in the message as the amount
                        // remaining.
                        if (ds.Tables[0].Rows[0][0].ToString() != "0")
                        {
                            MessageBox.Show("مبلغ وارد شده برای " + ItmName + " از مقدار باقیمانده اقساط وام بیشتر است. از اقساط وام " + ds.Tables[0].Rows[0][0].ToString() + " ریال باقی مانده است.", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                            grid_ItemHaiKosoorat_CalculateSalary.Focus();
                            return;
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        run_sp.set_exception_log(this.Name, "SP_Vam", extention.setlenformsg(ex.Message), "9");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click3", extention.setlenformsg(ex.Message), "");
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    }
                    finally
                    {
                        con.Close();
                    }
                    #endregion
                }

                #region چک کلاز صفر کردن جمع خالص حقوق
                // The net is recomputed once more and a negative result stops the save before any
                // row is written.
                CalculateSalary();
                // double.Parse reads back the text CalculateSalary wrote; if the last calculation
                // was skipped, for example for negative days, the box holds whatever it showed
                // before.
                if ((double.Parse(txt_CalculatedSalary.Text)) < 0)
                {
                    MessageBox.Show("جمع آیتمهای کسورات حقوق نمیتواند از جمع آیتمهای حقوقی بیشتر باشد. عملیات متوقف شد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    return;
                }
                #endregion

                // SP_CalculateSalary with @st 3 and no other parameters runs once before the
                // per-row inserts.
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_CalculateSalary";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "SP_CalculateSalary", extention.setlenformsg(ex.Message), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "btn_sabt_Click", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }

                // Earning rows are written one call each with @st 1, including their per_bima and
                // per_mal percentages.
                for (int i = 0; i < grid_ItemsAndValues_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTaf = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());
                    // per_bima and per_mal must hold int text; a non-int cell throws here and is
                    // caught by the method's outer handler.
                    int per_bima = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["per_bima"].Value.ToString());
                    int per_mal = int.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["per_mal"].Value.ToString());

                    decimal val = decimal.Parse(grid_ItemsAndValues_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());

                    #region ذخیره آیتم های حقوقی
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_CalculateSalary";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@IdPersonel", idCar);
                        cmd.Parameters.AddWithValue("@IdItem", idItem);
                        cmd.Parameters.AddWithValue("@IdTafseal", idTaf);
                        cmd.Parameters.AddWithValue("@Value", val);
                        cmd.Parameters.AddWithValue("@Sal", sal);
                        cmd.Parameters.AddWithValue("@Mah", mah);
                        cmd.Parameters.AddWithValue("@Dat", dat);

                        // Only earning rows send @Per_Bim and @Per_Mal; the deduction inserts
                        // below send the same fields without them.
                        cmd.Parameters.AddWithValue("@Per_Bim", per_bima);
                        cmd.Parameters.AddWithValue("@Per_Mal", per_mal);

                        cmd.Parameters.AddWithValue("@UserID", iduser);
                        cmd.Parameters.AddWithValue("@UserName", username);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        run_sp.set_exception_log(this.Name, "SP_CalculateSalary", extention.setlenformsg(ex.Message), "1");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click4", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        con.Close();
                    }
                    #endregion
                }

                // Deduction rows, including the computed insurance and tax rows, are written with
                // the same @st 1 call but without percentages.
                for (int i = 0; i < grid_ItemHaiKosoorat_CalculateSalary.RowCount; i++)
                {
                    int idItem = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["id"].Value.ToString());
                    int idTaf = int.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["idtafseal"].Value.ToString());

                    decimal val = decimal.Parse(grid_ItemHaiKosoorat_CalculateSalary.GetRow(i).Cells["value"].Value.ToString());

                    #region ذخیره آیتم های حقوقی
                    // Each row's insert has its own try and connection open; an error is shown and
                    // logged and the loop moves on to the next row.
                    try
                    {
                        con.Open();
                        SqlCommand cmd = con.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_CalculateSalary";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@IdPersonel", idCar);
                        cmd.Parameters.AddWithValue("@IdItem", idItem);
                        cmd.Parameters.AddWithValue("@IdTafseal", idTaf);
                        cmd.Parameters.AddWithValue("@Value", val);
                        cmd.Parameters.AddWithValue("@Sal", sal);
                        cmd.Parameters.AddWithValue("@Mah", mah);
                        cmd.Parameters.AddWithValue("@Dat", dat);

                        cmd.Parameters.AddWithValue("@UserID", iduser);
                        cmd.Parameters.AddWithValue("@UserName", username);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        run_sp.set_exception_log(this.Name, "SP_CalculateSalary", extention.setlenformsg(ex.Message), "1");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                        run_sp.set_exception_log(this.Name, "btn_sabt_Click", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        con.Close();
                    }
                    #endregion
                }

                #region بعد از ذخیره سازی
                // The final call with @st 4 and the day count returns result sets; the
                // registration number is read from column nf of the first row of the second table.
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_CalculateSalary";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@st", 4);
                    // Days go only to this last call; the per-row inserts do not carry them.
                    cmd.Parameters.AddWithValue("@days", days);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    // Convert.ToInt32 of the ToString result requires nf to hold int text for the
                    // success message to appear.
                    int nf = Convert.ToInt32(ds.Tables[1].Rows[0]["nf"].ToString());
                    MessageBox.Show("اطلاعات با موفقیت ثبت شد" + "\r\n" + "شماره ثبت " + nf.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "SP_CalculateSalary", extention.setlenformsg(ex.Message), "4");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(System.Windows.Forms.MessageBoxOptions.RightAlign));
                    run_sp.set_exception_log(this.Name, "btn_sabt_Click", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions not caught by an inner block, such as a failed parse while reading
                // grid cells, are logged here without a message box.
                run_sp.set_exception_log(this.Name, "btn_sabt_Click", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Enter in the person box moves focus to the year box; SuppressKeyPress keeps the key from
        /// reaching the control.
        /// </summary>
        private void cmb_PerName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_sal.Focus();
            }
        }

        /// <summary>
        /// Enter in the year box moves focus to the month combo.
        /// </summary>
        private void txt_sal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_month.Focus();
            }
        }

        private void tb_day_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves focus on to the day box.
        /// </summary>
        private void txt_Mah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_day.Focus();
            }
        }

        /// <summary>
        /// A right click on the earnings grid opens frmgridxsetting for that grid without blocking
        /// the form.
        /// </summary>
        private void grid_ItemsAndValues_CalculateSalary_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting xsetting = new frmgridxsetting(grid_ItemsAndValues_CalculateSalary);
                    xsetting.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8437);
            }
        }

        /// <summary>
        /// Same right-click settings window for the deductions grid.
        /// </summary>
        private void grid_ItemHaiKosoorat_CalculateSalary_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting xsetting = new frmgridxsetting(grid_ItemHaiKosoorat_CalculateSalary);
                    xsetting.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 8437);
            }
        }

        /// <summary>
        /// A month change hides the grids and resets days, matching the person and year handlers,
        /// so items must be reloaded before saving.
        /// </summary>
        private void cmb_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            HideOrShowGrids(false);
            tb_day.Text = "0";
        }

        /// <summary>
        /// On leaving the date box, myclass.s.leave runs and the text is normalised through
        /// main.machdate.
        /// </summary>
        private void txt_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txt_dat.Text = main.machdate(txt_dat.Text);
        }

        /// <summary>
        /// Rows whose bima_flag is "1" or "2" hold computed insurance or tax values, so editing is
        /// turned off while such a row is current and back on for any other row.
        /// </summary>
        private void grid_ItemHaiKosoorat_CalculateSalary_CurrentCellChanged(object sender, EventArgs e)
        {
            // Row is checked first because GetValue reads the current row, which does not exist
            // when Row is negative.
            if (grid_ItemHaiKosoorat_CalculateSalary.Row >= 0)
            {
                string a = grid_ItemHaiKosoorat_CalculateSalary.GetValue("bima_flag").ToString();
                if (a == "1" || a == "2")
                    grid_ItemHaiKosoorat_CalculateSalary.AllowEdit = InheritableBoolean.False;
                else
                    grid_ItemHaiKosoorat_CalculateSalary.AllowEdit = InheritableBoolean.True;
            }
        }

        /// <summary>
        /// Leaving the day box recomputes the net, so a changed day count updates the TypeID 2
        /// earnings and the computed deductions.
        /// </summary>
        private void tb_day_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            CalculateSalary();
        }

        /// <summary>
        /// The Enter and Leave handlers below pass the control to myclass.s.enter or
        /// myclass.s.leave and do nothing else.
        /// </summary>
        private void txt_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_day_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_month_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_PerName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_sal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_PersonnelCode_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_CalculatedSalary_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_PerName_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_PersonnelCode_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_sal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_month_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Passes the form to myclass.s.save_form_setting.
        /// </summary>
        private void frmCalculateSalaryNew_FormClosing(object sender, FormClosingEventArgs e)
        {
           myclass.s.save_form_setting( this);
        }

        /// <summary>
        /// This is the FormClosing handler wired in InitializeComponent; it passes the form to
        /// myclass.s.save_form_setting.
        /// </summary>
        private void frmCalculateSalaryNew_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// After the form has closed, myclass.s.frm_close receives it.
        /// </summary>
        private void frmCalculateSalaryNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// The help button hands the form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Wired to the form's Resize event; each resize calls ResumeLayout.
        /// </summary>
        void frmCalculateSalaryNew_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// resources.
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
        /// Designer setup: the month combo gets its twelve items in calendar order, the two grids
        /// get layouts from the form resources and start hidden with the calculate and save
        /// controls, tb_day is limited to two characters and txt_sal to four, and every event
        /// handler used above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout grid_ItemsAndValues_CalculateSalary_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalculateSalaryNew));
            Janus.Windows.GridEX.GridEXLayout grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_dat = new System.Windows.Forms.TextBox();
            this.cmb_month = new Janus.Windows.EditControls.UIComboBox();
            this.btn_showItems = new Janus.Windows.EditControls.UIButton();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_day = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sal = new System.Windows.Forms.TextBox();
            this.tb_PersonnelCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_PerName = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.grid_ItemsAndValues_CalculateSalary = new Janus.Windows.GridEX.GridEX();
            this.grid_ItemHaiKosoorat_CalculateSalary = new Janus.Windows.GridEX.GridEX();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_CalculateSalary = new Janus.Windows.EditControls.UIButton();
            this.txt_CalculatedSalary = new System.Windows.Forms.TextBox();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemsAndValues_CalculateSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemHaiKosoorat_CalculateSalary)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_dat);
            this.groupBox1.Controls.Add(this.cmb_month);
            this.groupBox1.Controls.Add(this.btn_showItems);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tb_day);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_sal);
            this.groupBox1.Controls.Add(this.tb_PersonnelCode);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmb_PerName);
            this.groupBox1.Location = new System.Drawing.Point(9, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(265, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "تاریخ سند:";
            // 
            // txt_dat
            // 
            this.txt_dat.BackColor = System.Drawing.Color.White;
            this.txt_dat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_dat.Location = new System.Drawing.Point(133, 25);
            this.txt_dat.MaxLength = 10;
            this.txt_dat.Name = "txt_dat";
            this.txt_dat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_dat.Size = new System.Drawing.Size(128, 22);
            this.txt_dat.TabIndex = 1;
            this.txt_dat.Tag = "label8,in";
            this.txt_dat.Text = "0";
            this.txt_dat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_dat.Enter += new System.EventHandler(this.txt_dat_Enter);
            this.txt_dat.Leave += new System.EventHandler(this.txt_dat_Leave);
            // 
            // cmb_month
            // 
            this.cmb_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_month.BackColor = System.Drawing.Color.White;
            this.cmb_month.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_month.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "فروردین";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "اردیبهشت";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "خرداد";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "تیر";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "مرداد";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "شهریور";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "مهر";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "آبان";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "آذر";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "دی";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "بهمن";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "اسفند";
            this.cmb_month.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
            this.cmb_month.Location = new System.Drawing.Point(401, 66);
            this.cmb_month.Name = "cmb_month";
            this.cmb_month.Size = new System.Drawing.Size(109, 23);
            this.cmb_month.TabIndex = 3;
            this.cmb_month.Tag = "label6,in";
            this.cmb_month.SelectedIndexChanged += new System.EventHandler(this.cmb_month_SelectedIndexChanged);
            this.cmb_month.Enter += new System.EventHandler(this.cmb_month_Enter);
            this.cmb_month.Leave += new System.EventHandler(this.cmb_month_Leave);
            // 
            // btn_showItems
            // 
            this.btn_showItems.Location = new System.Drawing.Point(6, 25);
            this.btn_showItems.Name = "btn_showItems";
            this.btn_showItems.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_showItems.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_showItems.Size = new System.Drawing.Size(82, 40);
            this.btn_showItems.TabIndex = 5;
            this.btn_showItems.Tag = "sh";
            this.btn_showItems.Text = "نمایش آیتم ها";
            this.btn_showItems.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_showItems.Click += new System.EventHandler(this.btn_showItems_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(265, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 14);
            this.label7.TabIndex = 8;
            this.label7.Text = "تعداد روز کارکرد:";
            // 
            // tb_day
            // 
            this.tb_day.BackColor = System.Drawing.Color.White;
            this.tb_day.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_day.Location = new System.Drawing.Point(133, 67);
            this.tb_day.MaxLength = 2;
            this.tb_day.Name = "tb_day";
            this.tb_day.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_day.Size = new System.Drawing.Size(128, 22);
            this.tb_day.TabIndex = 4;
            this.tb_day.Tag = "label7,in";
            this.tb_day.Text = "0";
            this.tb_day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_day.TextChanged += new System.EventHandler(this.tb_day_TextChanged);
            this.tb_day.Enter += new System.EventHandler(this.tb_day_Enter);
            this.tb_day.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_day_KeyDown);
            this.tb_day.Leave += new System.EventHandler(this.tb_day_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(516, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "ماه:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(666, 70);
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
            this.txt_sal.Location = new System.Drawing.Point(569, 67);
            this.txt_sal.MaxLength = 4;
            this.txt_sal.Name = "txt_sal";
            this.txt_sal.Size = new System.Drawing.Size(91, 22);
            this.txt_sal.TabIndex = 2;
            this.txt_sal.Tag = "label5,in";
            this.txt_sal.TextChanged += new System.EventHandler(this.txt_sal_TextChanged);
            this.txt_sal.Enter += new System.EventHandler(this.txt_sal_Enter);
            this.txt_sal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sal_KeyDown);
            this.txt_sal.Leave += new System.EventHandler(this.txt_sal_Leave);
            // 
            // tb_PersonnelCode
            // 
            this.tb_PersonnelCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_PersonnelCode.BackColor = System.Drawing.Color.White;
            this.tb_PersonnelCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_PersonnelCode.Location = new System.Drawing.Point(731, 51);
            this.tb_PersonnelCode.Name = "tb_PersonnelCode";
            this.tb_PersonnelCode.ReadOnly = true;
            this.tb_PersonnelCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tb_PersonnelCode.Size = new System.Drawing.Size(36, 22);
            this.tb_PersonnelCode.TabIndex = 1;
            this.tb_PersonnelCode.TabStop = false;
            this.tb_PersonnelCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_PersonnelCode.Visible = false;
            this.tb_PersonnelCode.Enter += new System.EventHandler(this.tb_PersonnelCode_Enter);
            this.tb_PersonnelCode.Leave += new System.EventHandler(this.tb_PersonnelCode_Leave);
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
            this.cmb_PerName.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_PerName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_PerName.Location = new System.Drawing.Point(401, 25);
            this.cmb_PerName.Name = "cmb_PerName";
            this.cmb_PerName.Size = new System.Drawing.Size(259, 23);
            this.cmb_PerName.TabIndex = 0;
            this.cmb_PerName.Tag = "label3,in";
            this.cmb_PerName.SelectedIndexChanged += new System.EventHandler(this.cmb_PerName_SelectedIndexChanged);
            this.cmb_PerName.Enter += new System.EventHandler(this.cmb_PerName_Enter);
            this.cmb_PerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_PerName_KeyDown);
            this.cmb_PerName.Leave += new System.EventHandler(this.cmb_PerName_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(693, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "آیتم های حقوقی:";
            this.label1.Visible = false;
            // 
            // grid_ItemsAndValues_CalculateSalary
            // 
            this.grid_ItemsAndValues_CalculateSalary.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.grid_ItemsAndValues_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ItemsAndValues_CalculateSalary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid_ItemsAndValues_CalculateSalary.BlendColor = System.Drawing.Color.RosyBrown;
            this.grid_ItemsAndValues_CalculateSalary.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemsAndValues_CalculateSalary.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            grid_ItemsAndValues_CalculateSalary_DesignTimeLayout.LayoutString = resources.GetString("grid_ItemsAndValues_CalculateSalary_DesignTimeLayout.LayoutString");
            this.grid_ItemsAndValues_CalculateSalary.DesignTimeLayout = grid_ItemsAndValues_CalculateSalary_DesignTimeLayout;
            this.grid_ItemsAndValues_CalculateSalary.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_ItemsAndValues_CalculateSalary.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_ItemsAndValues_CalculateSalary.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_ItemsAndValues_CalculateSalary.GroupByBoxVisible = false;
            this.grid_ItemsAndValues_CalculateSalary.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.grid_ItemsAndValues_CalculateSalary.Location = new System.Drawing.Point(9, 116);
            this.grid_ItemsAndValues_CalculateSalary.Name = "grid_ItemsAndValues_CalculateSalary";
            this.grid_ItemsAndValues_CalculateSalary.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_ItemsAndValues_CalculateSalary.Size = new System.Drawing.Size(776, 184);
            this.grid_ItemsAndValues_CalculateSalary.TabIndex = 1;
            this.grid_ItemsAndValues_CalculateSalary.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_ItemsAndValues_CalculateSalary.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.grid_ItemsAndValues_CalculateSalary.Visible = false;
            this.grid_ItemsAndValues_CalculateSalary.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grid_ItemsAndValues_CalculateSalary.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemsAndValues_CalculateSalary_CellEdited);
            this.grid_ItemsAndValues_CalculateSalary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_ItemsAndValues_CalculateSalary_MouseClick);
            // 
            // grid_ItemHaiKosoorat_CalculateSalary
            // 
            this.grid_ItemHaiKosoorat_CalculateSalary.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.grid_ItemHaiKosoorat_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ItemHaiKosoorat_CalculateSalary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grid_ItemHaiKosoorat_CalculateSalary.BlendColor = System.Drawing.Color.RosyBrown;
            this.grid_ItemHaiKosoorat_CalculateSalary.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.grid_ItemHaiKosoorat_CalculateSalary.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout.LayoutString = resources.GetString("grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout.LayoutString");
            this.grid_ItemHaiKosoorat_CalculateSalary.DesignTimeLayout = grid_ItemHaiKosoorat_CalculateSalary_DesignTimeLayout;
            this.grid_ItemHaiKosoorat_CalculateSalary.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.grid_ItemHaiKosoorat_CalculateSalary.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_ItemHaiKosoorat_CalculateSalary.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_ItemHaiKosoorat_CalculateSalary.GroupByBoxVisible = false;
            this.grid_ItemHaiKosoorat_CalculateSalary.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.grid_ItemHaiKosoorat_CalculateSalary.Location = new System.Drawing.Point(9, 320);
            this.grid_ItemHaiKosoorat_CalculateSalary.Name = "grid_ItemHaiKosoorat_CalculateSalary";
            this.grid_ItemHaiKosoorat_CalculateSalary.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.grid_ItemHaiKosoorat_CalculateSalary.Size = new System.Drawing.Size(776, 173);
            this.grid_ItemHaiKosoorat_CalculateSalary.TabIndex = 2;
            this.grid_ItemHaiKosoorat_CalculateSalary.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.grid_ItemHaiKosoorat_CalculateSalary.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.TopFixed;
            this.grid_ItemHaiKosoorat_CalculateSalary.Visible = false;
            this.grid_ItemHaiKosoorat_CalculateSalary.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.grid_ItemHaiKosoorat_CalculateSalary.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.grid_ItemHaiKosoorat_CalculateSalary_CellEdited);
            this.grid_ItemHaiKosoorat_CalculateSalary.CurrentCellChanged += new System.EventHandler(this.grid_ItemHaiKosoorat_CalculateSalary_CurrentCellChanged);
            this.grid_ItemHaiKosoorat_CalculateSalary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_ItemHaiKosoorat_CalculateSalary_MouseClick);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(688, 303);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "آیتم های کسورات:";
            this.label4.Visible = false;
            // 
            // btn_CalculateSalary
            // 
            this.btn_CalculateSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_CalculateSalary.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_CalculateSalary.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_CalculateSalary.Location = new System.Drawing.Point(233, 499);
            this.btn_CalculateSalary.Name = "btn_CalculateSalary";
            this.btn_CalculateSalary.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_CalculateSalary.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_CalculateSalary.Size = new System.Drawing.Size(95, 60);
            this.btn_CalculateSalary.TabIndex = 5;
            this.btn_CalculateSalary.Tag = "cl";
            this.btn_CalculateSalary.Text = "محاسبه حقوق";
            this.btn_CalculateSalary.Visible = false;
            this.btn_CalculateSalary.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_CalculateSalary.Click += new System.EventHandler(this.btn_CalculateSalary_Click);
            // 
            // txt_CalculatedSalary
            // 
            this.txt_CalculatedSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_CalculatedSalary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CalculatedSalary.Location = new System.Drawing.Point(82, 499);
            this.txt_CalculatedSalary.Name = "txt_CalculatedSalary";
            this.txt_CalculatedSalary.ReadOnly = true;
            this.txt_CalculatedSalary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_CalculatedSalary.Size = new System.Drawing.Size(145, 22);
            this.txt_CalculatedSalary.TabIndex = 13;
            this.txt_CalculatedSalary.Tag = "null,ou";
            this.txt_CalculatedSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CalculatedSalary.Visible = false;
            this.txt_CalculatedSalary.Enter += new System.EventHandler(this.txt_CalculatedSalary_Enter);
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_sabt.Location = new System.Drawing.Point(665, 499);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(60, 60);
            this.btn_sabt.TabIndex = 4;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.Visible = false;
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_Exit.Location = new System.Drawing.Point(725, 499);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Size = new System.Drawing.Size(60, 60);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(9, 499);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmCalculateSalaryNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_sabt);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_CalculateSalary);
            this.Controls.Add(this.txt_CalculatedSalary);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.grid_ItemHaiKosoorat_CalculateSalary);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid_ItemsAndValues_CalculateSalary);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCalculateSalaryNew";
            this.Text = "محاسبه حقوق و دستمزد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCalculateSalaryNew_FormClosing_1);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCalculateSalaryNew_FormClosed);
            this.Load += new System.EventHandler(this.frmCalculateSalaryNew_Load);
            this.Resize += new System.EventHandler(this.frmCalculateSalaryNew_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemsAndValues_CalculateSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ItemHaiKosoorat_CalculateSalary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
