/*
 * Runs the SP_PishbiniSefareshKala stored procedure in two modes. On load, mode 1 fills
 * cb_AsasPish with report types, showing QueryName and using QueryCode as the value. On Btn_Ersal
 * or F5, mode 2 returns item rows for the chosen type, using the day count in txt_PMojudi and the
 * code in the parent frmsefaresh's tb_cod, and the rows go into the Sefaresh_Kala_report grid with
 * every row's isSelected ticked. Btn_ListPrint sends the grid's rows to a Stimulsoft report, and a
 * Shift press on that button routes the next print through a dialog. Btnfilter checks the pric and
 * takh columns, passes each ticked row to run_sp.PishSefaresh_run_sp_add_to_prctmp_sefaresh,
 * refreshes the parent's grid and closes, so both database steps depend on the parent reference
 * a1.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class Sefaresh_Kala : orginal1
    {
        /// <summary>
        /// Parent form that supplies tb_cod and tb_resid and receives refresh_dg_d. Only the
        /// constructor taking a frmsefaresh sets it, and Btn_Ersal_Click and Btnfilter_Click both
        /// read it.
        /// </summary>
        private frmsefaresh a1;
        private GridEX Sefaresh_Kala_report;
        private UIButton Btn_Ersal;
        private Label lbl_PMojudi;
        private TextBox txt_PMojudi;
        private UIButton Btn_ListPrint;
        private UIGroupBox panel3;
        private UIGroupBox panel4;
        private UIButton BtnExit;
        private UIButton Btnfilter;
        private TextBox txt_searchTbl;
        private UIComboBox cb_AsasPish;
        private Label lbl_AsasePish;
        private Label lbl_rooz;
        private UIButton btn_help;
        private GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Set by a Shift key press on Btn_ListPrint and cleared by the next print that uses it, so
        /// one Shift press affects one print only.
        /// </summary>
        private bool shiftState = false;
        private DataSet me = new DataSet();
        private IContainer components = null;

        public Sefaresh_Kala()
        {
            this.InitializeComponent();
        }

        public Sefaresh_Kala(frmsefaresh a)
        {
            this.InitializeComponent();
            this.a1 = a;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints only when the grid has rows. The report file is loaded, its variables are filled,
        /// and it is bound to the grid's data as returned by main.get_data_with_sort.
        /// </summary>
        private void Btn_ListPrint_Click(object sender, EventArgs e)
        {
            if (this.Sefaresh_Kala_report.RowCount != 0)
            {
                DataTable dataSource = new DataTable();
                dataSource.Clear();
                dataSource = CYVELIN.main.get_data_with_sort(this.Sefaresh_Kala_report);
                if (dataSource.Rows.Count > 0)
                {
                    RptClass class2 = new RptClass();
                    // title1 and title2 come from the first row of Get_title. With no rows, both
                    // report variables stay empty strings.
                    DataTable table2 = class2.Get_title();
                    string text = "";
                    string mod = "";
                    if (table2.Rows.Count > 0)
                    {
                        text = table2.Rows[0]["title1"].ToString();
                        mod = table2.Rows[0]["title2"].ToString();
                    }
                    // When the .mrt file is absent, a message is shown and nothing is printed.
                    if (!CYVELIN.objstimal.isReportExists("Rpt_PishbiniSefareshKala.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست Rpt_PishbiniSefareshKala.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        StiReport report = new StiReport();
                        report.Load(CYVELIN.main.getStimulReportsPath() + "Rpt_PishbiniSefareshKala.mrt");
                        report.Dictionary.Variables["title1"].Value = text;
                        report.Dictionary.Variables["title2"].Value = mod;
                        report.Dictionary.Variables["numbDays"].Value = this.txt_PMojudi.Text.Trim();
                        // reportType is set only when a type is selected. SelectedIndex indexes
                        // the combo's DataSource, which is the mode-1 table bound in load_types.
                        if (this.cb_AsasPish.SelectedIndex >= 0)
                        {
                            DataTable table3 = (DataTable)this.cb_AsasPish.DataSource;
                            report.Dictionary.Variables["reportType"].Value = table3.Rows[this.cb_AsasPish.SelectedIndex]["QueryName"].ToString();
                        }
                        report.RegData(dataSource);
                        // Printer options are applied before either print path, so the dialog and
                        // the direct print both start from them.
                        printer_Option.Set_Stimuls_printer_Option1(report);
                        if (this.shiftState)
                        {
                            this.shiftState = false;
                            CYVELIN.myclass.s.showf(new frm_PrintDialog(report));
                        }
                        else if (printer_Option.IPC() > 0)
                        {
                            // Reached only when printer_Option.IPC() returns more than zero. With
                            // zero or less and no Shift press, the click prints nothing.
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
            }
        }

        private void Btn_ListPrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftState = true;
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Clears the grid first, so a failed validation or query leaves it empty instead of
        /// showing the previous result.
        /// </summary>
        private void Btn_Ersal_Click(object sender, EventArgs e)
        {
            this.Sefaresh_Kala_report.DataSource = null;
            // The day count must be non-empty, numeric and pass mainclass.isint. Otherwise the
            // text is selected for re-entry and no query runs.
            if (string.IsNullOrEmpty(this.txt_PMojudi.Text.Trim()) || !mainclass.IsNumeric(this.txt_PMojudi.Text.Trim(), "", 0, 0) || !mainclass.isint(this.txt_PMojudi.Text.Trim()))
            {
                MessageBox.Show("لطفا تعداد روزهاي موردنظر را با دقت وارد نماييد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.txt_PMojudi.Focus();
                this.txt_PMojudi.SelectAll();
            }
            else if (this.cb_AsasPish.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع گزارش را انتخاب كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cb_AsasPish.Focus();
                this.cb_AsasPish.SelectedIndex = -1;
            }
            else
            {
                DataSet dataSet = new DataSet();
                // The parent's tb_cod is converted before the try block, so its exceptions are not
                // handled by the catches below.
                int int_CastKalaID = Convert.ToInt32(this.a1.tb_cod.Text);
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                try
                {
                    connection.Open();
                    SqlCommand selectCommand = connection.CreateCommand();
                    selectCommand.CommandType = CommandType.StoredProcedure;
                    selectCommand.CommandText = "SP_PishbiniSefareshKala";
                    // @st 2 selects the row query, while load_types uses @st 1 for the type list.
                    selectCommand.Parameters.AddWithValue("@st", 2);
                    // SelectedValue holds the QueryCode column because load_types sets it as
                    // ValueMember.
                    selectCommand.Parameters.AddWithValue("@QueryNumber", int.Parse(this.cb_AsasPish.SelectedValue.ToString()));
                    // txt_PMojudi has MaxLength 9, so a digit-only entry is at most 999999999,
                    // below int.MaxValue 2147483647, and Convert.ToInt32 cannot overflow here.
                    selectCommand.Parameters.AddWithValue("@NumbRooz", Convert.ToInt32(this.txt_PMojudi.Text.Trim()));
                    selectCommand.Parameters.AddWithValue("@idCast", int_CastKalaID);
                    SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                    dataSet.Clear();
                    adapter.Fill(dataSet);
                    this.Sefaresh_Kala_report.DataSource = dataSet.Tables[0];
                    // SetValue writes to the current row, so Row is moved first. Every returned
                    // row starts ticked, and Btnfilter_Click acts on all of them unless the user
                    // unticks some.
                    for (int i = 0; i < this.Sefaresh_Kala_report.RowCount; i++)
                    {
                        this.Sefaresh_Kala_report.Row = i;
                        this.Sefaresh_Kala_report.SetValue("isSelected", true);
                    }
                }
                catch (SqlException exception)
                {
                    // SQL errors are shown to the user and logged with the selected combo index.
                    MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(base.Name, "Sefaresh_Kala_sp", extention.setlenformsg(exception.Message), this.cb_AsasPish.SelectedIndex.ToString());
                }
                catch (Exception exception2)
                {
                    // Other exceptions are only logged, with no message to the user.
                    run_sp.set_exception_log(base.Name, "no_sp_Btn_Ersal_Click()", extention.setlenformsg(exception2.Message), "");
                }
                finally
                {
                    // Runs on every path, including both catches, so the connection is always
                    // closed.
                    connection.Close();
                }
            }
        }

        private void Btnfilter_Click(object sender, EventArgs e)
        {
            int int_PeigiriID = 0;
            try
            {
                // An empty receipt field is written back to the parent as "0" so the conversion
                // below gets a number.
                if (string.IsNullOrEmpty(this.a1.tb_resid.Text))
                {
                    this.a1.tb_resid.Text = "0";
                }
                int int_CastKalaID;
                int int_KalaID = 1;
                int int_KharidID = 0;
                int int_ApplyType = 2;
                int int_BunchBoxID = 0;
                int int_mainid = 0;
                int int_TaxPrc = 1;
                decimal dec_DiscountPrc = 0M;
                string str_Description = "";
                int_PeigiriID = Convert.ToInt32(this.a1.tb_cod.Text);
                int_KharidID = Convert.ToInt32(this.a1.tb_resid.Text);
                int_ApplyType = 2;
                int_TaxPrc = 1;
                dec_DiscountPrc = 0M;
                // One date, today at midnight, is used for every row sent in this click.
                DateTime date = DateTime.Now.Date;
                // The first pass checks every row, ticked or not. Any non-numeric price or
                // discount returns at once, before anything is sent, and also skips the parent
                // refresh and close.
                for (int j = 0; j < this.Sefaresh_Kala_report.RowCount; j++)
                {
                    this.Sefaresh_Kala_report.Row = j;
                    if (!mainclass.IsNumeric(this.Sefaresh_Kala_report.GetValue("pric").ToString(), "", 0, 0))
                    {
                        MessageBox.Show("قیمت وارد شده معتبر نیست");
                        this.Sefaresh_Kala_report.Focus();
                        return;
                    }
                    if (!mainclass.IsNumeric(this.Sefaresh_Kala_report.GetValue("takh").ToString(), "", 0, 0))
                    {
                        MessageBox.Show("درصد تخفیف وارد شده معتبر نیست");
                        this.Sefaresh_Kala_report.Focus();
                        return;
                    }
                }
                // The second pass sends only ticked rows, one call per row.
                for (int i = 0; i < this.Sefaresh_Kala_report.RowCount; i++)
                {
                    this.Sefaresh_Kala_report.Row = i;
                    // isSelected is read as text and parsed, so the cell must hold a value that
                    // bool.Parse accepts.
                    if (bool.Parse(this.Sefaresh_Kala_report.GetValue("isSelected").ToString()))
                    {
                        int_BunchBoxID = Convert.ToInt32(this.Sefaresh_Kala_report.GetValue("box").ToString());
                        int_mainid = Convert.ToInt32(this.Sefaresh_Kala_report.GetValue("mainid").ToString());
                        decimal dec_TedadSefaresh = Convert.ToDecimal(this.Sefaresh_Kala_report.GetValue("TedadSefaresh").ToString());
                        // The row's mainid is passed both as int_CastKalaID and as int_mainid.
                        int_CastKalaID = int_mainid;
                        string prmText = this.Sefaresh_Kala_report.GetValue("nam").ToString();
                        string prmUnit = this.Sefaresh_Kala_report.GetValue("unit").ToString();
                        string prmUnit2 = this.Sefaresh_Kala_report.GetValue("unit2").ToString();
                        decimal dec_Pric = decimal.Parse(this.Sefaresh_Kala_report.GetValue("pric").ToString());
                        dec_DiscountPrc = decimal.Parse(this.Sefaresh_Kala_report.GetValue("takh").ToString());
                        // Each call stands alone, so if a later row throws, rows already sent stay
                        // sent.
                        run_sp.PishSefaresh_run_sp_add_to_prctmp_sefaresh(int_CastKalaID, dec_TedadSefaresh, int_PeigiriID, int_BunchBoxID, int_KharidID, int_mainid, int_TaxPrc, dec_DiscountPrc, date, str_Description, int_ApplyType, dec_Pric, 0, prmText, prmUnit, prmUnit2, 0);
                    }
                }
            }
            catch (Exception exception)
            {
                // After the message, execution continues to the refresh and close below.
                MessageBox.Show(extention.setlenformsg(exception.Message).ToString(), "صبا");
            }
            // Refreshes the parent with int_PeigiriID, which stays 0 if tb_cod could not be
            // converted.
            this.a1.refresh_dg_d(int_PeigiriID);
            this.Close();
        }

        /// <summary>
        /// The Enter and Leave handlers for the combo and text box hand the control to the shared
        /// myclass.s helpers.
        /// </summary>
        private void cb_AsasPish_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cb_AsasPish_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete resets the type to the first item instead of clearing it.
            if (e.KeyCode == Keys.Delete)
            {
                this.cb_AsasPish.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hands the grid to the shared dg_e helper whenever it gains focus.
        /// </summary>
        private void FDetail_MainFPrc_G_report_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(this.Sefaresh_Kala_report);
        }

        private void FDetail_MainFPrc_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void FDetail_MainFPrc_sum_G_report_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid.
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.Sefaresh_Kala_report).Show();
            }
        }

        /// <summary>
        /// Mode 1 of the procedure returns the type list. The same table is bound to both the grid
        /// and cb_AsasPish, so the grid lists the types until Btn_Ersal_Click replaces its source.
        /// </summary>
        private void load_typesPishbiniSefareshKala()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand selectCommand = connection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "SP_PishbiniSefareshKala";
                selectCommand.Parameters.AddWithValue("@st", 1);
                DataSet dataSet = new DataSet();
                new SqlDataAdapter(selectCommand).Fill(dataSet);
                this.Sefaresh_Kala_report.DataSource = dataSet.Tables[0];
                this.cb_AsasPish.DataSource = dataSet.Tables[0];
                this.cb_AsasPish.DisplayMember = "QueryName";
                this.cb_AsasPish.ValueMember = "QueryCode";
                // The first type is selected only when the list is non-empty.
                if (this.cb_AsasPish.Items.Count > 0)
                {
                    this.cb_AsasPish.SelectedIndex = 0;
                }
            }
            catch (SqlException exception)
            {
                MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "SP_PishbiniSefareshKala", extention.setlenformsg(exception.Message), this.cb_AsasPish.SelectedIndex.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp_load_typesPishbiniSefareshKala()", extention.setlenformsg(exception2.Message), "");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Saves the form's settings through the shared helper before it closes.
        /// </summary>
        private void Sefaresh_Kala_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Receives keys from child controls only because Load sets KeyPreview.
        /// </summary>
        private void Sefaresh_Kala_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // SuppressKeyPress keeps Enter from reaching the focused control, so Enter
                    // moves focus like Tab.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    return;
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    return;

                case Keys.F5:
                    // F5 reruns the query exactly as a Btn_Ersal click would, including its
                    // validation.
                    this.Btn_Ersal_Click(sender, e);
                    return;

                case Keys.Escape:
                    this.Close();
                    return;
            }
        }

        /// <summary>
        /// The type list is loaded first, then the shared form load, user settings and the saved
        /// grid layout when globalvarable.grid_setting is on.
        /// </summary>
        private void Sefaresh_Kala_Load(object sender, EventArgs e)
        {
            this.load_typesPishbiniSefareshKala();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.Sefaresh_Kala_report.LoadComponentSettings();
            }
            this.KeyPreview = true;
            // Clears the selection that load_types made, so the user must choose a type, since
            // Btn_Ersal_Click refuses an index of -1.
            this.cb_AsasPish.SelectedIndex = -1;
        }

        private void Sefaresh_Kala_report_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes any sorting applied to the grid.
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(this.Sefaresh_Kala_report);
            }
        }

        private void Sefaresh_Kala_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void txt_PMojudi_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void txt_PMojudi_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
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
        /// Builds and lays out the controls and wires every event handler above, so a renamed
        /// handler must also be renamed here. The grid's columns come from the resource string
        /// Sefaresh_Kala_report_DesignTimeLayout.LayoutString.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Sefaresh_Kala));
            UIComboBoxItem uiComboBoxItem1 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem2 = new UIComboBoxItem();
            this.Sefaresh_Kala_report = new GridEX();
            this.txt_searchTbl = new TextBox();
            this.Btn_Ersal = new UIButton();
            this.lbl_PMojudi = new Label();
            this.txt_PMojudi = new TextBox();
            this.panel3 = new UIGroupBox();
            this.btn_help = new UIButton();
            this.Btnfilter = new UIButton();
            this.BtnExit = new UIButton();
            this.Btn_ListPrint = new UIButton();
            this.panel4 = new UIGroupBox();
            this.lbl_AsasePish = new Label();
            this.lbl_rooz = new Label();
            this.cb_AsasPish = new UIComboBox();
            ((ISupportInitialize)this.Sefaresh_Kala_report).BeginInit();
            ((ISupportInitialize)this.panel3).BeginInit();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.panel4).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Sefaresh_Kala_report
            // 
            this.Sefaresh_Kala_report.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Sefaresh_Kala_report.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.Sefaresh_Kala_report.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فيلد موردنظر جهت گروه بندي را به اينجا بكشيد</GroupByBoxInfo></LocalizableData>";
            layout.LayoutString = resources.GetString("Sefaresh_Kala_report_DesignTimeLayout.LayoutString");
            this.Sefaresh_Kala_report.DesignTimeLayout = layout;
            this.Sefaresh_Kala_report.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.Sefaresh_Kala_report.FocusCellFormatStyle.BackColorGradient = Color.White;
            this.Sefaresh_Kala_report.FocusCellFormatStyle.ForeColor = Color.White;
            this.Sefaresh_Kala_report.Font = new Font("Tahoma", 9.75f);
            this.Sefaresh_Kala_report.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.Sefaresh_Kala_report.GroupByBoxInfoFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.GroupByBoxVisible = false;
            this.Sefaresh_Kala_report.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.Sefaresh_Kala_report.GroupTotalRowFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Raised;
            this.Sefaresh_Kala_report.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.Sefaresh_Kala_report.GroupTotalRowFormatStyle.ForeColor = Color.Blue;
            this.Sefaresh_Kala_report.GroupTotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.GroupTotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.RaisedLight3D;
            this.Sefaresh_Kala_report.HeaderFormatStyle.BackColor = Color.LightSteelBlue;
            this.Sefaresh_Kala_report.HeaderFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.Opaque;
            this.Sefaresh_Kala_report.HeaderFormatStyle.BackColorGradient = Color.SteelBlue;
            this.Sefaresh_Kala_report.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.Sefaresh_Kala_report.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.Location = new Point(7, 82);
            this.Sefaresh_Kala_report.Name = "Sefaresh_Kala_report";
            this.Sefaresh_Kala_report.Office2007ColorScheme = Janus.Windows.GridEX.Office2007ColorScheme.Blue;
            this.Sefaresh_Kala_report.RecordNavigator = true;
            this.Sefaresh_Kala_report.RowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.RowHeaderFormatStyle.BackColor = Color.LightSteelBlue;
            this.Sefaresh_Kala_report.RowHeaderFormatStyle.BackColorGradient = Color.SteelBlue;
            this.Sefaresh_Kala_report.RowHeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.Sefaresh_Kala_report.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.Sefaresh_Kala_report.SelectedFormatStyle.BackColorGradient = Color.White;
            this.Sefaresh_Kala_report.SelectedFormatStyle.ForeColor = Color.White;
            this.Sefaresh_Kala_report.Size = new Size(778, 392);
            this.Sefaresh_Kala_report.TabIndex = 1;
            this.Sefaresh_Kala_report.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.Sefaresh_Kala_report.TableHeaderFormatStyle.BackColor = Color.LightSteelBlue;
            this.Sefaresh_Kala_report.TableHeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.TableHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.TabStop = false;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.BackColor = Color.LightSteelBlue;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.BackColorGradient = Color.SteelBlue;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.Font = new Font("Times New Roman", 8.25f);
            this.Sefaresh_Kala_report.TotalRowFormatStyle.ForeColor = Color.Blue;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.TotalRowFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Sefaresh_Kala_report.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.Sefaresh_Kala_report.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.Sefaresh_Kala_report.Enter += new EventHandler(this.FDetail_MainFPrc_G_report_Enter);
            this.Sefaresh_Kala_report.KeyDown += new KeyEventHandler(this.Sefaresh_Kala_report_KeyDown);
            this.Sefaresh_Kala_report.MouseClick += new MouseEventHandler(this.FDetail_MainFPrc_sum_G_report_MouseClick);
            // 
            // txt_searchTbl
            // 
            this.txt_searchTbl.Location = new Point(267, 198);
            this.txt_searchTbl.Name = "txt_searchTbl";
            this.txt_searchTbl.Size = new Size(35, 22);
            this.txt_searchTbl.TabIndex = 9;
            this.txt_searchTbl.TabStop = false;
            this.txt_searchTbl.Text = "%%";
            this.txt_searchTbl.Visible = false;
            // 
            // Btn_Ersal
            // 
            this.Btn_Ersal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Btn_Ersal.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Ersal.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Ersal.Location = new Point(15, 15);
            this.Btn_Ersal.Name = "Btn_Ersal";
            this.Btn_Ersal.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Ersal.Office2007CustomColor = Color.SteelBlue;
            this.Btn_Ersal.Size = new Size(79, 40);
            this.Btn_Ersal.TabIndex = 2;
            this.Btn_Ersal.Tag = "sh";
            this.Btn_Ersal.Text = "نمایش";
            this.Btn_Ersal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Ersal.Click += new EventHandler(this.Btn_Ersal_Click);
            // 
            // lbl_PMojudi
            // 
            this.lbl_PMojudi.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_PMojudi.AutoSize = true;
            this.lbl_PMojudi.Location = new Point(689, 12);
            this.lbl_PMojudi.Name = "lbl_PMojudi";
            this.lbl_PMojudi.Size = new Size(82, 14);
            this.lbl_PMojudi.TabIndex = 12;
            this.lbl_PMojudi.Text = "پيش بيني براي";
            // 
            // txt_PMojudi
            // 
            this.txt_PMojudi.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txt_PMojudi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_PMojudi.Location = new Point(608, 10);
            this.txt_PMojudi.MaxLength = 9;
            this.txt_PMojudi.Name = "txt_PMojudi";
            this.txt_PMojudi.Size = new Size(74, 22);
            this.txt_PMojudi.TabIndex = 0;
            this.txt_PMojudi.Tag = "null,ou";
            this.txt_PMojudi.Enter += new EventHandler(this.txt_PMojudi_Enter);
            this.txt_PMojudi.Leave += new EventHandler(this.txt_PMojudi_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btn_help);
            this.panel3.Controls.Add(this.Btnfilter);
            this.panel3.Controls.Add(this.BtnExit);
            this.panel3.Controls.Add(this.Btn_ListPrint);
            this.panel3.Location = new Point(7, 480);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(778, 84);
            this.panel3.TabIndex = 2;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(14, 18);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 3;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            // 
            // Btnfilter
            // 
            this.Btnfilter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btnfilter.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btnfilter.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btnfilter.Location = new Point(502, 18);
            this.Btnfilter.Name = "Btnfilter";
            this.Btnfilter.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btnfilter.Office2007CustomColor = Color.SteelBlue;
            this.Btnfilter.Size = new Size(115, 60);
            this.Btnfilter.TabIndex = 2;
            this.Btnfilter.Tag = "tr";
            this.Btnfilter.Text = "انتقال به سفارش";
            this.Btnfilter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btnfilter.Click += new EventHandler(this.Btnfilter_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.BtnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.BtnExit.Location = new Point(713, 18);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.BtnExit.Office2007CustomColor = Color.SteelBlue;
            this.BtnExit.Size = new Size(60, 60);
            this.BtnExit.TabIndex = 0;
            this.BtnExit.Tag = "ex";
            this.BtnExit.Text = "خروج";
            this.BtnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BtnExit.Click += new EventHandler(this.BtnExit_Click);
            // 
            // Btn_ListPrint
            // 
            this.Btn_ListPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Btn_ListPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_ListPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_ListPrint.Location = new Point(618, 18);
            this.Btn_ListPrint.Name = "Btn_ListPrint";
            this.Btn_ListPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_ListPrint.Office2007CustomColor = Color.SteelBlue;
            this.Btn_ListPrint.Size = new Size(94, 60);
            this.Btn_ListPrint.TabIndex = 1;
            this.Btn_ListPrint.Tag = "pr.li";
            this.Btn_ListPrint.Text = "چاپ ليست";
            this.Btn_ListPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_ListPrint.Click += new EventHandler(this.Btn_ListPrint_Click);
            this.Btn_ListPrint.KeyDown += new KeyEventHandler(this.Btn_ListPrint_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.BackColor = Color.WhiteSmoke;
            this.panel4.Controls.Add(this.lbl_AsasePish);
            this.panel4.Controls.Add(this.lbl_rooz);
            this.panel4.Controls.Add(this.cb_AsasPish);
            this.panel4.Controls.Add(this.Btn_Ersal);
            this.panel4.Controls.Add(this.txt_PMojudi);
            this.panel4.Controls.Add(this.lbl_PMojudi);
            this.panel4.Location = new Point(6, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(779, 72);
            this.panel4.TabIndex = 0;
            // 
            // lbl_AsasePish
            // 
            this.lbl_AsasePish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_AsasePish.AutoSize = true;
            this.lbl_AsasePish.Location = new Point(712, 41);
            this.lbl_AsasePish.Name = "lbl_AsasePish";
            this.lbl_AsasePish.Size = new Size(59, 14);
            this.lbl_AsasePish.TabIndex = 14;
            this.lbl_AsasePish.Text = "نوع گزارش";
            this.lbl_AsasePish.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_rooz
            // 
            this.lbl_rooz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lbl_rooz.AutoSize = true;
            this.lbl_rooz.BackColor = Color.Transparent;
            this.lbl_rooz.Location = new Point(581, 14);
            this.lbl_rooz.Name = "lbl_rooz";
            this.lbl_rooz.Size = new Size(20, 14);
            this.lbl_rooz.TabIndex = 13;
            this.lbl_rooz.Text = "روز";
            // 
            // cb_AsasPish
            // 
            this.cb_AsasPish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cb_AsasPish.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "پيش بيني بر اساس حداقل موجودي";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "پيش بيني بر اساس موجودي صفر";
            this.cb_AsasPish.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem1, uiComboBoxItem2 });
            this.cb_AsasPish.Location = new Point(430, 38);
            this.cb_AsasPish.Name = "cb_AsasPish";
            this.cb_AsasPish.Size = new Size(267, 22);
            this.cb_AsasPish.TabIndex = 1;
            this.cb_AsasPish.Tag = "lbl_AsasePish,se";
            this.cb_AsasPish.Enter += new EventHandler(this.cb_AsasPish_Enter);
            this.cb_AsasPish.KeyDown += new KeyEventHandler(this.cb_dat_KeyDown);
            this.cb_AsasPish.Leave += new EventHandler(this.cb_AsasPish_Leave);
            // 
            // Sefaresh_Kala
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(790, 564);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Sefaresh_Kala_report);
            this.Controls.Add(this.txt_searchTbl);
            this.Name = "Sefaresh_Kala";
            this.Text = "گزارش پیش بینی خرید";
            this.FormClosing += new FormClosingEventHandler(this.Sefaresh_Kala_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FDetail_MainFPrc_sood_FormClosed);
            this.Load += new EventHandler(this.Sefaresh_Kala_Load);
            this.KeyDown += new KeyEventHandler(this.Sefaresh_Kala_KeyDown);
            this.Resize += new EventHandler(this.Sefaresh_Kala_Resize);
            ((ISupportInitialize)this.Sefaresh_Kala_report).EndInit();
            ((ISupportInitialize)this.panel3).EndInit();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)this.panel4).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
