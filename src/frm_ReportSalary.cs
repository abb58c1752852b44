/*
 * Shows a salary report for a chosen span of year and month, either for every employee or for one,
 * and prints it as a Stimulsoft report. On load the two year combos and the employee combo are
 * filled from the stored procedure SP_SalaryReport, and defaults then select the widest span. Any
 * change of year, month, employee or the all-employees box calls FillGrid, which turns each year
 * and month pair into one integer and reloads the grid from the same procedure. Printing takes its
 * rows from the grid through main.get_data_with_sort instead of querying again, then adds titles
 * and date labels as report variables.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    public class frm_ReportSalary : Form
    {
        private System.Windows.Forms.TextBox txt_CodePersoneli;
        private Label label3;
        private UIComboBox cmb_Personel;
        private Label label1;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the twelve month items set up in InitializeComponent. Their values run from "01"
        /// to "12", so the month always adds exactly two digits to the date integer.
        /// </summary>
        private UIComboBox cmb_from_month;
        private Label label5;
        private Label label4;
        private UIComboBox cmb_from_sal;
        private Label label2;
        /// <summary>
        /// Starts checked in the designer, so the first query covers all employees and cmb_Personel
        /// starts disabled.
        /// </summary>
        private CheckBox chk_allPersonel;
        private UIComboBox cmb_to_month;
        private Label label6;
        private Label label7;
        private UIComboBox cmb_to_sal;
        private Label label8;
        /// <summary>
        /// Both the query result and the printed report come from this grid, so it must be loaded
        /// before printing gives useful output.
        /// </summary>
        private GridEX dg_SalaryReport;
        private UIButton bt_print;
        private UIButton bt_exit;
        private UIButton btn_help;
        private IContainer components = null;

        public frm_ReportSalary()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds, renders and shows one of two reports, depending on the all-employees box. If any
        /// of the four date combos has no selection, nothing happens and no message is shown.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (((this.cmb_from_sal.SelectedIndex >= 0) && (this.cmb_from_month.SelectedIndex >= 0)) && (
                    (this.cmb_to_sal.SelectedIndex >= 0) && (this.cmb_to_month.SelectedIndex >= 0)))
            {
                // Only the KolSalary.mrt template is checked here. A missing file stops printing
                // with a message, before any data is read.
                if (!objstimal.isReportExists("KolSalary.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست KolSalary.mrt فایل\n  توقف عملیات چاپ","نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (this.chk_allPersonel.Checked)
                {
                    try
                    {
                        // Rows come from what the grid currently holds, not from a new query, so
                        // the report reflects the last FillGrid result.
                        DataTable dataTable = main.get_data_with_sort(this.dg_SalaryReport);
                        StiReport report = new StiReport();
                        report.Load(main.getStimulReportsPath() + "KolSalary.mrt");
                        report.Compile();
                        report.RegData(dataTable);
                        RptClass class2 = new RptClass();
                        // Row 0 of the title table supplies title1. An empty table throws here,
                        // and the catch below reports and logs that error.
                        DataTable table2 = class2.Get_title();
                        ((StiExpression)report.Dictionary.Variables["title1"]).Value = table2.Rows[0]["title1"].ToString();
                        ((StiExpression)report.Dictionary.Variables["title2"]).Value = "گزارش حقوق ودستمزد";
                        // Labels use the month's display text and the year value, for example the
                        // item with value "05" and year 1402 give "<month name> / 1402". The
                        // integer form is built only in FillGrid.
                        string value =
                            this.cmb_from_month.Items[this.cmb_from_month.SelectedIndex].Text + " / " + this.cmb_from_sal.SelectedValue.ToString();
                        string str2 = 
                            this.cmb_to_month.Items[this.cmb_to_month.SelectedIndex].Text + " / " +this.cmb_to_sal.SelectedValue.ToString();
                        ((StiExpression)report.Dictionary.Variables["FromDate"]).Value = value;
                        ((StiExpression)report.Dictionary.Variables["ToDate"]).Value = str2;
                        report.Render();
                        // The rendered report is handed to frm_PrintDialog, which is shown through
                        // myclass.s.showf.
                        frm_PrintDialog f = new frm_PrintDialog(report);
                        myclass.s.showf(f);
                    }
                    catch (Exception exception)
                    {
                        // Every failure in this branch, whether loading, compiling, binding or
                        // rendering, ends here. The message is shown and also logged under
                        // bt_print_Click.
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bt_print_Click", extention.setlenformsg(exception.Message), "");
                    }
                }
                else
                {
                    try
                    {
                        DataTable table3 = main.get_data_with_sort(this.dg_SalaryReport);
                        StiReport report2 = new StiReport();
                        report2.Load(main.getStimulReportsPath() + "PersonelSalary.mrt");
                        report2.Compile();
                        report2.RegData(table3);
                        RptClass class3 = new RptClass();
                        DataTable table4 = class3.Get_title();
                        // This branch sets report variables through the StiReport indexer instead
                        // of Dictionary.Variables, and it also sets PersonelName.
                        report2["title1"] = table4.Rows[0]["title1"].ToString();
                        report2["title2"] = "گزارش حقوق ودستمزد";
                        string str3 =
                            this.cmb_from_month.Items[this.cmb_from_month.SelectedIndex].Text + " / " + this.cmb_from_sal.SelectedValue.ToString();
                        string str4 =
                            this.cmb_to_month.Items[this.cmb_to_month.SelectedIndex].Text + " / " + this.cmb_to_sal.SelectedValue.ToString();
                        report2["FromDate"] = str3;
                        report2["ToDate"] = str4;
                        report2["PersonelName"] = this.cmb_Personel.Items[this.cmb_Personel.SelectedIndex].Text;
                        report2.Render();
                        frm_PrintDialog f = new frm_PrintDialog(report2);
                        myclass.s.showf(f);
                        return;
                    }
                    catch (Exception exception2)
                    {
                        MessageBox.Show(extention.setlenformsg(exception2.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "bt_print_Click", extention.setlenformsg(exception2.Message), "");
                        return;
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.cmb_Personel.Enabled = !this.chk_allPersonel.Checked;
            this.FillGrid();
        }

        /// <summary>
        /// Each Enter and Leave handler in this form passes only the sender to myclass.s.enter or
        /// myclass.s.leave.
        /// </summary>
        private void cmb_from_month_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_from_month_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_from_sal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_from_sal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_Personel_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_Personel_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_Personel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void cmb_to_month_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_to_month_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_to_sal_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_to_sal_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting window for this grid. Other buttons are
        /// ignored.
        /// </summary>
        private void dg_SalaryReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX d = (GridEX)sender;
                frmgridxsetting f = new frmgridxsetting(d);
                f.Show();
            }
        }

        /// <summary>
        /// Fills the given combo with the year list. It is called once for the from-year combo and
        /// once for the to-year combo, so each runs its own query.
        /// </summary>
        private void FillCombSal(UIComboBox cmb)
        {
            SqlConnection cnn = mainclass.ConnectionString();
            try
            {
                cnn.Open();
                SqlCommand command = cnn.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                // SqlCommand.CommandTimeout is in seconds, so 0x249f0 allows 150000 seconds before
                // the call times out.
                command.CommandTimeout = 0x249f0;
                command.CommandText = "SP_SalaryReport";
                command.Parameters.AddWithValue("@st",1);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                // Existing items are cleared before binding, so the combo's items come only from
                // the first result table.
                cmb.Items.Clear();
                cmb.DataSource = dataSet.Tables[0];
                cmb.DisplayMember = "SAL";
                cmb.ValueMember = "SAL";
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(
                    this.Name, "SP_PersonnelItem", extention.setlenformsg(exception.Message), "1");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(
                    this.Name, "FillYear", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Reloads the grid for the selected span. It does nothing until all four date combos have
        /// a selection, which is also what keeps the early load-time events from querying.
        /// </summary>
        private void FillGrid()
        {
            if (((this.cmb_from_sal.SelectedIndex >= 0) && (this.cmb_from_month.SelectedIndex >= 0)) && ((this.cmb_to_sal.SelectedIndex >= 0) && (this.cmb_to_month.SelectedIndex >= 0)))
            {
                // The year value string and the two-digit month value are joined and then parsed,
                // for example "1402" + "05" gives 140205. That keeps the start and end of the span
                // ordered as plain integers, and a non-numeric value throws here outside the try
                // block.
                int num = int.Parse(this.cmb_from_sal.SelectedValue.ToString() + this.cmb_from_month.SelectedValue.ToString());
                int num2 = int.Parse(this.cmb_to_sal.SelectedValue.ToString() + this.cmb_to_month.SelectedValue.ToString());
                if (this.chk_allPersonel.Checked)
                {
                    SqlConnection connection = mainclass.ConnectionString();
                    try
                    {
                        connection.Open();
                        SqlCommand command = connection.CreateCommand();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0x249f0;
                        command.CommandText = "SP_SalaryReport";
                        // @st 11 asks SP_SalaryReport for the span across all employees. The
                        // number is also recorded with any SQL error so the failing mode can be
                        // identified.
                        command.Parameters.AddWithValue("@st", 11);
                        command.Parameters.AddWithValue("@FromDate", num);
                        command.Parameters.AddWithValue("@ToDate", num2);
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet dataSet = new DataSet();
                        adapter.Fill(dataSet);
                        this.dg_SalaryReport.DataSource = dataSet.Tables[0];
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_SalaryReport", extention.setlenformsg(exception.Message), "11");
                    }
                    catch (Exception exception2)
                    {
                        run_sp.set_exception_log(this.Name, "FillGrid", extention.setlenformsg(exception2.Message), "");
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                else if (this.cmb_Personel.SelectedIndex >= 0)
                {
                    int num3 = int.Parse(this.cmb_Personel.SelectedValue.ToString());
                    SqlConnection cnn = mainclass.ConnectionString();
                    try
                    {
                        cnn.Open();
                        SqlCommand command2 = cnn.CreateCommand();
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.CommandTimeout = 0x249f0;
                        command2.CommandText = "SP_SalaryReport";
                        // @st 12 narrows the same span to a single employee passed as @IdPersonel.
                        command2.Parameters.AddWithValue("@st", 12);
                        command2.Parameters.AddWithValue("@FromDate", num);
                        command2.Parameters.AddWithValue("@ToDate", num2);
                        command2.Parameters.AddWithValue(
                            "@IdPersonel", num3);
                        SqlDataAdapter adapter2 = new SqlDataAdapter(command2);
                        DataSet set2 = new DataSet();
                        adapter2.Fill(set2);
                        this.dg_SalaryReport.DataSource = set2.Tables[0];
                    }
                    catch (SqlException exception3)
                    {
                        MessageBox.Show(extention.setlenformsg(exception3.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_SalaryReport", extention.setlenformsg(exception3.Message), "12");
                    }
                    catch (Exception exception4)
                    {
                        run_sp.set_exception_log(this.Name, "FillGrid", extention.setlenformsg(exception4.Message), "");
                    }
                    finally
                    {
                        cnn.Close();
                    }
                }
            }
        }

        private void FillPersonelCombo()
        {
            SqlConnection cnn = mainclass.ConnectionString();
            try
            {
                cnn.Open();
                SqlCommand command = cnn.CreateCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0x249f0;
                command.CommandText = "SP_SalaryReport";
                command.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                this.cmb_Personel.Items.Clear();
                this.cmb_Personel.DataSource = dataSet.Tables[0];
                this.cmb_Personel.DisplayMember = "nam";
                this.cmb_Personel.ValueMember = "id";
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_SalaryReport", extention.setlenformsg(exception.Message), "5");
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(this.Name, "FillPersonelCombo", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                cnn.Close();
            }
        }

        private void frm_ReportSalary_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frm_ReportSalary_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The order matters. Saved grid settings are applied first, then the three combos are
        /// bound, and only after that are the defaults selected. Each selection fires
        /// SelectedIndexChanged and so reaches FillGrid.
        /// </summary>
        private void frm_ReportSalary_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                this.dg_SalaryReport.LoadComponentSettings();
            }
            this.FillCombSal(this.cmb_from_sal);
            this.FillCombSal(this.cmb_to_sal);
            this.FillPersonelCombo();
            // Each default is set only when its list has items, since assigning index 0 to an
            // empty combo would be out of range.
            if (this.cmb_from_sal.Items.Count > 0)
            {
                this.cmb_from_sal.SelectedIndex = 0;
            }
            if (this.cmb_from_month.Items.Count > 0)
            {
                this.cmb_from_month.SelectedIndex = 0;
            }
            if (this.cmb_to_sal.Items.Count > 0)
            {
                // The to-year and to-month combos start on their last items, so with the first
                // from-year and from-month the span covers every listed year.
                this.cmb_to_sal.SelectedIndex = this.cmb_to_sal.Items.Count - 1;
            }
            if (this.cmb_to_month.Items.Count > 0)
            {
                this.cmb_to_month.SelectedIndex = this.cmb_to_month.Items.Count - 1;
            }
            // Selecting the first employee calls FillGrid once more. While the all-employees box
            // is checked, that repeats the @st 11 query.
            if (this.cmb_Personel.Items.Count > 0)
            {
                this.cmb_Personel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Creates and places the controls and wires every event handler used in this form. The two
        /// month combos get separate but identical sets of twelve items, the grid shows a fixed
        /// total row at the bottom, and the form is laid out right to left.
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ReportSalary));
            this.txt_CodePersoneli = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_Personel = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_allPersonel = new System.Windows.Forms.CheckBox();
            this.cmb_to_month = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_to_sal = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmb_from_month = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_from_sal = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_SalaryReport = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalaryReport)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_CodePersoneli
            // 
            this.txt_CodePersoneli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_CodePersoneli.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_CodePersoneli.Location = new System.Drawing.Point(264, 164);
            this.txt_CodePersoneli.Name = "txt_CodePersoneli";
            this.txt_CodePersoneli.ReadOnly = true;
            this.txt_CodePersoneli.Size = new System.Drawing.Size(151, 22);
            this.txt_CodePersoneli.TabIndex = 17;
            this.txt_CodePersoneli.Tag = "label3,ou";
            this.txt_CodePersoneli.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_CodePersoneli.Enter += new System.EventHandler(this.txt_CodePersoneli_Enter);
            this.txt_CodePersoneli.Leave += new System.EventHandler(this.txt_CodePersoneli_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(331, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "کد پرسنلی:";
            // 
            // cmb_Personel
            // 
            this.cmb_Personel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_Personel.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_Personel.Enabled = false;
            this.cmb_Personel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Personel.Location = new System.Drawing.Point(507, 164);
            this.cmb_Personel.Name = "cmb_Personel";
            this.cmb_Personel.Size = new System.Drawing.Size(247, 22);
            this.cmb_Personel.TabIndex = 15;
            this.cmb_Personel.Tag = "label1,se";
            this.cmb_Personel.SelectedIndexChanged += new System.EventHandler(this.cmb_Personel_SelectedIndexChanged);
            this.cmb_Personel.Enter += new System.EventHandler(this.cmb_Personel_Enter);
            this.cmb_Personel.Leave += new System.EventHandler(this.cmb_Personel_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(678, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "نام پرسنل:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chk_allPersonel);
            this.groupBox1.Controls.Add(this.cmb_to_month);
            this.groupBox1.Controls.Add(this.txt_CodePersoneli);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmb_Personel);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmb_to_sal);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmb_from_month);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmb_from_sal);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(14, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(898, 214);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب بازه زمانی";
            // 
            // chk_allPersonel
            // 
            this.chk_allPersonel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_allPersonel.AutoSize = true;
            this.chk_allPersonel.Checked = true;
            this.chk_allPersonel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_allPersonel.Location = new System.Drawing.Point(775, 166);
            this.chk_allPersonel.Name = "chk_allPersonel";
            this.chk_allPersonel.Size = new System.Drawing.Size(85, 18);
            this.chk_allPersonel.TabIndex = 27;
            this.chk_allPersonel.Text = "همه پرسنل";
            this.chk_allPersonel.UseVisualStyleBackColor = true;
            this.chk_allPersonel.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cmb_to_month
            // 
            this.cmb_to_month.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_to_month.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "فروردین";
            uiComboBoxItem1.Value = "01";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "اردیبهشت";
            uiComboBoxItem2.Value = "02";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "خرداد";
            uiComboBoxItem3.Value = "03";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "تیر";
            uiComboBoxItem4.Value = "04";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "مرداد";
            uiComboBoxItem5.Value = "05";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "شهریور";
            uiComboBoxItem6.Value = "06";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "مهر";
            uiComboBoxItem7.Value = "07";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "آبان";
            uiComboBoxItem8.Value = "08";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "آذر";
            uiComboBoxItem9.Value = "09";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "دی";
            uiComboBoxItem10.Value = "10";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "بهمن";
            uiComboBoxItem11.Value = "11";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "اسفند";
            uiComboBoxItem12.Value = "12";
            this.cmb_to_month.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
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
            this.cmb_to_month.Location = new System.Drawing.Point(264, 90);
            this.cmb_to_month.Name = "cmb_to_month";
            this.cmb_to_month.Size = new System.Drawing.Size(152, 22);
            this.cmb_to_month.TabIndex = 26;
            this.cmb_to_month.Tag = "label6,se";
            this.cmb_to_month.SelectedIndexChanged += new System.EventHandler(this.uiComboBox5_SelectedIndexChanged);
            this.cmb_to_month.Leave += new System.EventHandler(this.cmb_to_month_Leave);
            this.cmb_to_month.Enter += new System.EventHandler(this.cmb_to_month_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(432, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "ماه:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(422, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 16);
            this.label7.TabIndex = 23;
            this.label7.Text = "سال:";
            // 
            // cmb_to_sal
            // 
            this.cmb_to_sal.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_to_sal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_to_sal.Location = new System.Drawing.Point(264, 57);
            this.cmb_to_sal.Name = "cmb_to_sal";
            this.cmb_to_sal.Size = new System.Drawing.Size(152, 22);
            this.cmb_to_sal.TabIndex = 22;
            this.cmb_to_sal.Tag = "label7,se";
            this.cmb_to_sal.SelectedIndexChanged += new System.EventHandler(this.uiComboBox4_SelectedIndexChanged);
            this.cmb_to_sal.Leave += new System.EventHandler(this.cmb_to_sal_Leave);
            this.cmb_to_sal.Enter += new System.EventHandler(this.cmb_to_sal_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(407, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 16);
            this.label8.TabIndex = 21;
            this.label8.Text = "تا تاریخ:";
            // 
            // cmb_from_month
            // 
            this.cmb_from_month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_from_month.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_from_month.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "فروردین";
            uiComboBoxItem13.Value = "01";
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            uiComboBoxItem14.Text = "اردیبهشت";
            uiComboBoxItem14.Value = "02";
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            uiComboBoxItem15.Text = "خرداد";
            uiComboBoxItem15.Value = "03";
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            uiComboBoxItem16.Text = "تیر";
            uiComboBoxItem16.Value = "04";
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            uiComboBoxItem17.Text = "مرداد";
            uiComboBoxItem17.Value = "05";
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            uiComboBoxItem18.Text = "شهریور";
            uiComboBoxItem18.Value = "06";
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            uiComboBoxItem19.Text = "مهر";
            uiComboBoxItem19.Value = "07";
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            uiComboBoxItem20.Text = "آبان";
            uiComboBoxItem20.Value = "08";
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            uiComboBoxItem21.Text = "آذر";
            uiComboBoxItem21.Value = "09";
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            uiComboBoxItem22.Text = "دی";
            uiComboBoxItem22.Value = "10";
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            uiComboBoxItem23.Text = "بهمن";
            uiComboBoxItem23.Value = "11";
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            uiComboBoxItem24.Text = "اسفند";
            uiComboBoxItem24.Value = "12";
            this.cmb_from_month.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem13,
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16,
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24});
            this.cmb_from_month.Location = new System.Drawing.Point(654, 90);
            this.cmb_from_month.Name = "cmb_from_month";
            this.cmb_from_month.Size = new System.Drawing.Size(152, 22);
            this.cmb_from_month.TabIndex = 20;
            this.cmb_from_month.Tag = "label5,se";
            this.cmb_from_month.SelectedIndexChanged += new System.EventHandler(this.uiComboBox2_SelectedIndexChanged);
            this.cmb_from_month.Leave += new System.EventHandler(this.cmb_from_month_Leave);
            this.cmb_from_month.Enter += new System.EventHandler(this.cmb_from_month_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(822, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 16);
            this.label5.TabIndex = 19;
            this.label5.Text = "ماه:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(813, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "سال:";
            // 
            // cmb_from_sal
            // 
            this.cmb_from_sal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_from_sal.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmb_from_sal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_from_sal.Location = new System.Drawing.Point(654, 57);
            this.cmb_from_sal.Name = "cmb_from_sal";
            this.cmb_from_sal.Size = new System.Drawing.Size(152, 22);
            this.cmb_from_sal.TabIndex = 17;
            this.cmb_from_sal.Tag = "label4,se";
            this.cmb_from_sal.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            this.cmb_from_sal.Leave += new System.EventHandler(this.cmb_from_sal_Leave);
            this.cmb_from_sal.Enter += new System.EventHandler(this.cmb_from_sal_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(805, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 16);
            this.label2.TabIndex = 16;
            this.label2.Text = "از تاریخ:";
            // 
            // dg_SalaryReport
            // 
            this.dg_SalaryReport.AllowColumnDrag = false;
            this.dg_SalaryReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridEXLayout1.LayoutString = resources.GetString("dg_SalaryReport_DesignTimeLayout.LayoutString");
            this.dg_SalaryReport.DesignTimeLayout = gridEXLayout1;
            this.dg_SalaryReport.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_SalaryReport.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_SalaryReport.GroupByBoxVisible = false;
            this.dg_SalaryReport.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_SalaryReport.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_SalaryReport.Location = new System.Drawing.Point(14, 234);
            this.dg_SalaryReport.Name = "dg_SalaryReport";
            this.dg_SalaryReport.SelectedFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_SalaryReport.SelectedFormatStyle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.dg_SalaryReport.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.Info;
            this.dg_SalaryReport.Size = new System.Drawing.Size(898, 299);
            this.dg_SalaryReport.TabIndex = 19;
            this.dg_SalaryReport.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_SalaryReport.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_SalaryReport.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_SalaryReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_SalaryReport_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(842, 542);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(70, 65);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 20;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(772, 542);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(70, 65);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 21;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(14, 542);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_ReportSalary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 619);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.dg_SalaryReport);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.Name = "frm_ReportSalary";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش حقوق و دستمزد";
            this.Load += new System.EventHandler(this.frm_ReportSalary_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ReportSalary_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_ReportSalary_FormClosed);
            this.Resize += new System.EventHandler(this.frm_ReportSalary_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_SalaryReport)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Each of the four date combos refreshes the grid on selection change. All four handlers
        /// share FillGrid's rule of waiting until every combo has a selection.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void uiComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void uiComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void uiComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillGrid();
        }

        private void txt_CodePersoneli_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_CodePersoneli_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Shows help through helpsaba.show, passing this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// ResumeLayout is called each time the form is resized.
        /// </summary>
        private void frm_ReportSalary_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
