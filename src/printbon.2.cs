/*
 * A Windows form that manages numbered ranges through one stored procedure, bon_sp, whose @st
 * argument picks the action: 1 lists the ranges, 2 inserts one, 3 deletes one by id, and 4 checks
 * a new range for overlap. Each range holds two description lines (t1, t2), an amount (t3), start
 * and end numbers (t4, t5) and a linked code chosen from a search dialog. The grid shows the list
 * and is reloaded after every insert or delete. Selecting a row copies its start and end numbers
 * into the from/to boxes. Printing builds one report row per number in that span and hands the
 * rows to a Stimulsoft report, either printing directly or, after a Shift press, opening a print
 * dialog form.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Stimulsoft.Report;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class printbon : orginal1
    {
        /// <summary>
        /// Print, delete and the from/to boxes all read this grid's current row by column name (id,
        /// t1 to t5), so bon_sp's list result must supply those columns.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_print_bon;
        private UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t1;
        private Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t2;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t3;
        private Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t4;
        private Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_t5;
        private Label label6;
        private GroupBox groupBox1;
        private UIButton bt_print;
        private UIButton bt_exit;
        private UIButton uiButton1;
        /// <summary>
        /// tb_az and tb_ta hold the span to print, which print() requires to lie inside the
        /// selected row's start and end numbers.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private Label label3;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Read-only, so it is filled only by the search dialog in editBox1_ButtonClick, which also
        /// fills tb_nam.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtaf;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Label label9;
        /// <summary>
        /// KeyDown sets this to 1 when Shift is pressed, and only the dialog branch of print() sets
        /// it back to 0, so one Shift press affects the next print however much later it comes.
        /// </summary>
        private int shiftstate = 0;
        private IContainer components = null;

        public printbon()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void refresh_list()
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = connection.CreateCommand();
            DataSet dataSet = new DataSet();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = "bon_sp";
            // CommandTimeout is in seconds.
            command.CommandTimeout = 15000;
            try
            {
                try
                {
                    command.Parameters.AddWithValue("@st", 1);
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataSet);
                    this.dg_print_bon.DataSource = dataSet.Tables[0];
                }
                catch (SqlException)
                {
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the offending box.
        /// Only after every local check passes does chk_renj query the server, and the linked code
        /// is checked last.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates all five trimmed checks, and the branch fires only
            // when every box is blank.
            if (this.tb_t1.Text.Trim() == "" & this.tb_t2.Text.Trim() == ""
                & this.tb_t3.Text.Trim() == "" & this.tb_t4.Text.Trim() == ""
                & this.tb_t5.Text.Trim() == "")
            {
                MessageBox.Show("لطفا حداقل یکی از عناوین را پر کنید");
                this.tb_t1.Focus();
            }
            else if (this.tb_t4.Text.Trim() == "")
            {
                MessageBox.Show("لطفا از شماره  را پر کنید");
                this.tb_t4.Focus();
            }
            else if (this.tb_t5.Text.Trim() == "")
            {
                MessageBox.Show("لطفا تا شماره را پر کنید");
                this.tb_t5.Focus();
            }
            else if (!mainclass.isint(this.tb_t4.Text))
            {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                this.tb_t4.Focus();
                this.tb_t4.SelectAll();
            }
            else if (!mainclass.isint(this.tb_t5.Text))
            {
                MessageBox.Show("این عبارت ارزش عددی ندارد");
                this.tb_t5.Focus();
                this.tb_t5.SelectAll();
            }
            else
            {
                // isint has already passed for both boxes, so these conversions are expected to
                // succeed. Example: from 100 to 150 passes; 150 to 100 is rejected. Equal numbers
                // are accepted.
                int az = Convert.ToInt32(this.tb_t4.Text);
                int ta = Convert.ToInt32(this.tb_t5.Text);
                if (ta < az)
                {
                    MessageBox.Show("عدد شروع نمی تواند از عدد پایان کوچکتر باشد");
                    this.tb_t4.Focus();
                    this.tb_t4.SelectAll();
                }
                else if (this.tb_t3.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا مبلغ را مشخص کنید");
                    this.tb_t3.Focus();
                    this.tb_t3.SelectAll();
                }
                else if (!mainclass.isint(this.tb_t3.Text.Trim()))
                {
                    MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                    this.tb_t3.Focus();
                    this.tb_t3.SelectAll();
                }
                else if (Convert.ToInt32(this.tb_t3.Text.Trim()) == 0)
                {
                    MessageBox.Show("لطفا مبلغ را وارد کنید");
                    this.tb_t3.Focus();
                    this.tb_t3.SelectAll();
                }
                else if (Convert.ToInt32(this.tb_t3.Text.Trim()) < 0)
                {
                    MessageBox.Show("لطفا مبلغ را اصلاح  کنید");
                    this.tb_t3.Focus();
                    this.tb_t3.SelectAll();
                }
                else if (!this.chk_renj())
                {
                    MessageBox.Show("این محدوده بارکد با محدودهای قبلی تداخل دارد");
                    this.tb_az.Focus();
                    this.tb_az.SelectAll();
                }
                else if (this.tb_idtaf.Text.Trim() == "")
                {
                    MessageBox.Show("لطفا سر فصل مر تبط را مشخص کنید");
                    this.tb_idtaf.Focus();
                }
                else
                {
                    SqlConnection connection = new SqlConnection(mainclass.ConString());
                    SqlCommand command = connection.CreateCommand();
                    DataSet dataSet = new DataSet();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "bon_sp";
                    command.CommandTimeout = 15000;
                    try
                    {
                        try
                        {
                            // @st 2 inserts the range. t1 to t5 are sent trimmed, @idtaf is sent
                            // as stored, and all values go as strings.
                            command.Parameters.AddWithValue("@st", 2);
                            command.Parameters.AddWithValue("@t1", this.tb_t1.Text.Trim());
                            command.Parameters.AddWithValue("@t2", this.tb_t2.Text.Trim());
                            command.Parameters.AddWithValue("@t3", this.tb_t3.Text.Trim());
                            command.Parameters.AddWithValue("@t4", this.tb_t4.Text.Trim());
                            command.Parameters.AddWithValue("@t5", this.tb_t5.Text.Trim());
                            command.Parameters.AddWithValue("@idtaf", this.tb_idtaf.Text);
                            connection.Open();
                            // Failures are swallowed and refresh_list runs regardless, so a failed
                            // insert shows only as a missing row in the grid.
                            command.ExecuteNonQuery();
                        }
                        catch (SqlException)
                        {
                        }
                        catch (Exception)
                        {
                        }
                    }
                    finally
                    {
                        connection.Close();
                    }
                    this.refresh_list();
                }
            }
        }

        private bool chk_renj()
        {
            bool flag = true;
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            SqlCommand command = connection.CreateCommand();
            DataSet dataSet = new DataSet();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = "bon_sp";
            command.CommandTimeout = 15000;
            try
            {
                try
                {
                    command.Parameters.AddWithValue("@st", 4);
                    command.Parameters.AddWithValue("@t1", this.tb_t4.Text);
                    command.Parameters.AddWithValue("@t2", this.tb_t5.Text);
                    connection.Open();
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataSet);
                    if (Convert.ToInt32(dataSet.Tables[0].Rows[0]["stut"].ToString()) != 0)
                    {
                        flag = false;
                    }
                }
                catch (SqlException exception)
                {
                    MessageBox.Show(exception.Message);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
            finally
            {
                connection.Close();
            }
            return flag;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Row below zero means no data row is current.
            if (this.dg_print_bon.Row < 0)
            {
                MessageBox.Show("لطفا ردیف مورد نظر را انتخاب کنید کنید");
                this.tb_t1.Focus();
            }
            else
            {
                // The current row's id is sent with @st 3. Errors are ignored, and the list is
                // reloaded either way.
                int num = Convert.ToInt32(this.dg_print_bon.GetRow().Cells["id"].Value.ToString());
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                SqlCommand command = connection.CreateCommand();
                DataSet dataSet = new DataSet();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "bon_sp";
                command.CommandTimeout = 15000;
                try
                {
                    try
                    {
                        command.Parameters.AddWithValue("@st", 3);
                        command.Parameters.AddWithValue("@id", num);
                        connection.Open();
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }
                finally
                {
                    connection.Close();
                }
                this.refresh_list();
            }
        }

        private void printbon_Load(object sender, EventArgs e)
        {
            // Grid layout settings are restored before refresh_list binds data, and only when
            // globalvarable.grid_setting is set.
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                this.dg_print_bon.LoadComponentSettings();
            }
            this.refresh_list();
        }

        private void printbon_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved before frm_close is called.
            CYVELIN.myclass.s.save_form_setting(this);
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            if (this.dg_print_bon.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا بن مورد نظر را انتخاب کنید");
            }
            else
            {
                // The row's start and end numbers are written into the from/to boxes and also
                // passed as print()'s bounds. Any span typed beforehand is overwritten, so this
                // path prints the row's full range.
                int num = Convert.ToInt32(this.dg_print_bon.GetRow().Cells["t4"].Value.ToString());
                int num2 = Convert.ToInt32(this.dg_print_bon.GetRow().Cells["t5"].Value.ToString());
                this.tb_az.Text = num.ToString();
                this.tb_ta.Text = num2.ToString();
                this.print(num, num2);
            }
        }

        /// <summary>
        /// az and ta are the allowed bounds. tb_az and tb_ta hold the requested span, which is
        /// validated as non-blank and integer, then checked against those bounds. Example: a row
        /// from 100 to 150 with boxes set to 120 and 130 yields 11 report rows.
        /// </summary>
        private void print(int az, int ta)
        {
            if (this.tb_az.Text.Trim() == "")
            {
                MessageBox.Show("لطفا عدد شروع را مشخص کنید");
                this.tb_az.Focus();
            }
            else if (this.tb_ta.Text.Trim() == "")
            {
                MessageBox.Show("لطفا عدد پایان را مشخص کنید");
                this.tb_ta.Focus();
            }
            else if (!mainclass.isint(this.tb_az.Text.Trim()))
            {
                MessageBox.Show("عبارت وارد شده ارزش عددی ندارد");
                this.tb_az.Focus();
                this.tb_az.SelectAll();
            }
            else if (!mainclass.isint(this.tb_ta.Text.Trim()))
            {
                MessageBox.Show("عبارت وارد شده ارزش عددی ندارد");
                this.tb_ta.Focus();
                this.tb_ta.SelectAll();
            }
            else
            {
                int num = Convert.ToInt32(this.tb_az.Text);
                int num2 = Convert.ToInt32(this.tb_ta.Text);
                // The non-short-circuit | tests both bounds. A start below az or above ta aborts
                // before any report work.
                if ((num > ta) | (num < az))
                {
                    MessageBox.Show("عدد شروع در رنج بارکدهای ثبت شده نیست");
                    this.tb_az.Focus();
                    this.tb_az.SelectAll();
                    return;
                }
                if ((num2 > ta) | (num2 < az))
                {
                    MessageBox.Show("عدد پایان در رنج بارکدهای ثبت شده نیست");
                    this.tb_ta.Focus();
                    this.tb_ta.SelectAll();
                    return;
                }
                try
                {
                    // objstimal.isReportExists confirms the template exists before the path is
                    // built from main.getStimulReportsPath.
                    if (!objstimal.isReportExists("report_bon.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_bon.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string path = main.getStimulReportsPath() + "report_bon.mrt";
                    StiReport report = new StiReport();
                    DataSet source = new DataSet();
                    // The table name "Table" and columns t1 to t5 are what the report template
                    // binds to. All values are stored as strings.
                    DataTable table1 = source.Tables.Add("Table");
                    table1.Columns.Add("t1");
                    table1.Columns.Add("t2");
                    table1.Columns.Add("t3");
                    table1.Columns.Add("t4");
                    table1.Columns.Add("t5");
                    // One row per number from num to num2 inclusive. t4 carries the running number
                    // while t1, t2, t3 and t5 repeat the current grid row. If the start box
                    // exceeds the end box, the loop runs zero times and the report gets an empty
                    // table.
                    for (int i = num; i <= num2; i++)
                    {
                        DataRow row = table1.Rows.Add(new object[0]);
                        row["t1"] = this.dg_print_bon.GetRow().Cells["t1"].Value.ToString();
                        row["t2"] = this.dg_print_bon.GetRow().Cells["t2"].Value.ToString();
                        row["t3"] = this.dg_print_bon.GetRow().Cells["t3"].Value.ToString();
                        row["t4"] = i.ToString();
                        row["t5"] = this.dg_print_bon.GetRow().Cells["t5"].Value.ToString();
                    }
                    // The template is loaded and compiled first, then data is registered before
                    // rendering.
                    report.Load(path);
                    report.Compile();
                    report.RegData(source);
                    report.Render();
                    // After a Shift press, the rendered report opens in frm_PrintDialog and the
                    // flag resets. Otherwise it prints without a dialog only when
                    // printer_Option.IPC() is above zero; if not, it is rendered but neither
                    // printed nor shown.
                    if (this.shiftstate == 1)
                    {
                        this.shiftstate = 0;
                        frm_PrintDialog dialog = new frm_PrintDialog(report);
                        CYVELIN.myclass.s.showf(dialog);
                    }
                    else if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The exception text is passed through extention.setlenformsg before being
                    // logged with this form's name.
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exception.Message), "");
                }
            }
        }

        private void printbon_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Shift key changes state, and no other key clears the flag.
            if (e.KeyCode == Keys.ShiftKey)
            {
                this.shiftstate = 1;
            }
        }

        private void dg_print_bon_SelectionChanged(object sender, EventArgs e)
        {
            // The Row >= 0 guard skips updates when no data row is current.
            if (this.dg_print_bon.Row >= 0)
            {
                this.tb_az.Text = this.dg_print_bon.GetRow().Cells["t4"].Value.ToString();
                this.tb_ta.Text = this.dg_print_bon.GetRow().Cells["t5"].Value.ToString();
            }
        }

        private void editBox1_ButtonClick(object sender, EventArgs e)
        {
            // The search dialog is shown modally, and its choice comes back in its Tag once it
            // closes.
            search search = new search(10, 0) {
                Owner = this,
                StartPosition = FormStartPosition.CenterParent
            };
            search.ShowDialog();
            string str = search.Tag.ToString();
            // "enything" in Tag means nothing was chosen, and the boxes stay unchanged. Otherwise
            // the id is stored and the name is looked up in tafseal by an id= filter built from
            // that text.
            if (str != "enything")
            {
                this.tb_idtaf.Text = str;
                this.tb_nam.Text = mainclass.DLookup("nam", "tafseal", "id=" + str);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and only if it was
            // created.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it wires button clicks, the grid's SelectionChanged, tb_idtaf's
        /// ellipsis ButtonClick and the form's Load, FormClosing and KeyDown handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(printbon));
            this.uiButton1 = new UIButton();
            this.bt_exit = new UIButton();
            this.bt_print = new UIButton();
            this.groupBox1 = new GroupBox();
            this.label9 = new Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label8 = new Label();
            this.tb_idtaf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_t5 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new Label();
            this.tb_t4 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new Label();
            this.tb_t3 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new Label();
            this.tb_t2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new Label();
            this.tb_t1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new Label();
            this.bt_sabt = new UIButton();
            this.dg_print_bon = new Janus.Windows.GridEX.GridEX();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new Label();
            this.label7 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dg_print_bon)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new Point(641, 495);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 18;
            this.uiButton1.Tag = "de.di";
            this.uiButton1.Text = "حذف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new Point(707, 495);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 17;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            // 
            // bt_print
            // 
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new Point(27, 420);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 16;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tb_nam);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tb_idtaf);
            this.groupBox1.Controls.Add(this.tb_t5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tb_t4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_t3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_t2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_t1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bt_sabt);
            this.groupBox1.ForeColor = Color.Navy;
            this.groupBox1.Location = new Point(12, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(755, 230);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تعریف عنوان جدید";
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(388, 189);
            this.label9.Name = "label9";
            this.label9.Size = new Size(86, 14);
            this.label9.TabIndex = 19;
            this.label9.Text = "نام تفضیل مرتبط";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_nam.Location = new Point(186, 185);
            this.tb_nam.MaxLength = 9;
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new Size(174, 22);
            this.tb_nam.TabIndex = 18;
            this.tb_nam.Tag = "label3,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(388, 154);
            this.label8.Name = "label8";
            this.label8.Size = new Size(85, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "کد تفضیل مرتبط";
            // 
            // tb_idtaf
            // 
            this.tb_idtaf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_idtaf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_idtaf.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_idtaf.ButtonStyle = EditButtonStyle.Ellipsis;
            this.tb_idtaf.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_idtaf.Location = new Point(186, 150);
            this.tb_idtaf.MaxLength = 9;
            this.tb_idtaf.Name = "tb_idtaf";
            this.tb_idtaf.ReadOnly = true;
            this.tb_idtaf.Size = new Size(174, 22);
            this.tb_idtaf.TabIndex = 16;
            this.tb_idtaf.Tag = "label3,in";
            this.tb_idtaf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idtaf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_idtaf.ButtonClick += new EventHandler(this.editBox1_ButtonClick);
            // 
            // tb_t5
            // 
            this.tb_t5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_t5.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t5.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_t5.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_t5.Location = new Point(493, 185);
            this.tb_t5.MaxLength = 9;
            this.tb_t5.Name = "tb_t5";
            this.tb_t5.Size = new Size(174, 22);
            this.tb_t5.TabIndex = 4;
            this.tb_t5.Tag = "label3,in";
            this.tb_t5.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(690, 189);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 14);
            this.label6.TabIndex = 15;
            this.label6.Text = "تا شماره:";
            // 
            // tb_t4
            // 
            this.tb_t4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_t4.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t4.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_t4.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_t4.Location = new Point(493, 150);
            this.tb_t4.MaxLength = 9;
            this.tb_t4.Name = "tb_t4";
            this.tb_t4.Size = new Size(174, 22);
            this.tb_t4.TabIndex = 3;
            this.tb_t4.Tag = "label3,in";
            this.tb_t4.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(690, 154);
            this.label5.Name = "label5";
            this.label5.Size = new Size(55, 14);
            this.label5.TabIndex = 13;
            this.label5.Text = "از شماره:";
            // 
            // tb_t3
            // 
            this.tb_t3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_t3.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t3.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_t3.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_t3.Location = new Point(493, 114);
            this.tb_t3.MaxLength = 150;
            this.tb_t3.Name = "tb_t3";
            this.tb_t3.Size = new Size(174, 22);
            this.tb_t3.TabIndex = 2;
            this.tb_t3.Tag = "label3,in";
            this.tb_t3.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(713, 119);
            this.label4.Name = "label4";
            this.label4.Size = new Size(32, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "مبلغ:";
            // 
            // tb_t2
            // 
            this.tb_t2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_t2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t2.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_t2.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_t2.Location = new Point(106, 79);
            this.tb_t2.MaxLength = 150;
            this.tb_t2.Name = "tb_t2";
            this.tb_t2.Size = new Size(561, 22);
            this.tb_t2.TabIndex = 1;
            this.tb_t2.Tag = "label3,in";
            this.tb_t2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(688, 84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "شرح دوم:";
            // 
            // tb_t1
            // 
            this.tb_t1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_t1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_t1.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_t1.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_t1.Location = new Point(106, 44);
            this.tb_t1.MaxLength = 150;
            this.tb_t1.Name = "tb_t1";
            this.tb_t1.Size = new Size(561, 22);
            this.tb_t1.TabIndex = 0;
            this.tb_t1.Tag = "label3,in";
            this.tb_t1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_t1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(690, 44);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "شرح اول:";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new Point(15, 146);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 5;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new EventHandler(this.bt_sabt_Click);
            // 
            // dg_print_bon
            // 
            this.dg_print_bon.AllowEdit = InheritableBoolean.False;
            this.dg_print_bon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_print_bon.AutomaticSort = false;
            this.dg_print_bon.BlendColor = Color.RosyBrown;
            layout.LayoutString = resources.GetString("dg_print_bon_DesignTimeLayout.LayoutString");
            this.dg_print_bon.DesignTimeLayout = layout;
            this.dg_print_bon.EditorsControlStyle.ButtonAppearance = ButtonAppearance.Regular;
            this.dg_print_bon.EnterKeyBehavior = EnterKeyBehavior.NextRow;
            this.dg_print_bon.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_print_bon.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_print_bon.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_print_bon.FocusStyle = FocusStyle.Solid;
            this.dg_print_bon.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dg_print_bon.GridLineColor = Color.RosyBrown;
            this.dg_print_bon.GridLineStyle = GridLineStyle.Solid;
            this.dg_print_bon.GroupByBoxInfoFormatStyle.ForeColor = Color.Black;
            this.dg_print_bon.GroupByBoxVisible = false;
            this.dg_print_bon.Location = new Point(118, 261);
            this.dg_print_bon.Margin = new Padding(3, 4, 3, 4);
            this.dg_print_bon.Name = "dg_print_bon";
            this.dg_print_bon.RecordNavigator = true;
            this.dg_print_bon.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_print_bon.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_print_bon.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_print_bon.SelectedInactiveFormatStyle.ForeColor = Color.DarkRed;
            this.dg_print_bon.Size = new Size(649, 227);
            this.dg_print_bon.TabIndex = 6;
            this.dg_print_bon.TabKeyBehavior = TabKeyBehavior.ColumnNavigation;
            this.dg_print_bon.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_print_bon.SelectionChanged += new EventHandler(this.dg_print_bon_SelectionChanged);
            // 
            // tb_az
            // 
            this.tb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_az.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_az.Location = new Point(27, 278);
            this.tb_az.MaxLength = 12;
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new Size(60, 22);
            this.tb_az.TabIndex = 16;
            this.tb_az.Tag = "label3,in";
            this.tb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_ta
            // 
            this.tb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta.ButtonFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta.ForeColor = Color.FromArgb(0, 0, 192);
            this.tb_ta.Location = new Point(27, 325);
            this.tb_ta.MaxLength = 12;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new Size(60, 22);
            this.tb_ta.TabIndex = 19;
            this.tb_ta.Tag = "label3,in";
            this.tb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(93, 282);
            this.label3.Name = "label3";
            this.label3.Size = new Size(18, 14);
            this.label3.TabIndex = 16;
            this.label3.Text = "از:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(93, 329);
            this.label7.Name = "label7";
            this.label7.Size = new Size(18, 14);
            this.label7.TabIndex = 20;
            this.label7.Text = "تا:";
            // 
            // printbon
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 562);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_ta);
            this.Controls.Add(this.tb_az);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dg_print_bon);
            this.Name = "printbon";
            this.Text = "چاپ بن";
            this.FormClosing += new FormClosingEventHandler(this.printbon_FormClosing);
            this.Load += new EventHandler(this.printbon_Load);
            this.KeyDown += new KeyEventHandler(this.printbon_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dg_print_bon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
