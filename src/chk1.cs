/*
 * Displays the result of the stored procedure chksubform1 in a read-only grid, shows a total, and
 * lets the user filter by a combobox entry, print with Stimulsoft, or export the grid. On Load,
 * saved grid settings are applied. On Shown, the form checks permission, fills the combobox from
 * chk1_sp and runs the first query with @st 1. Leaving the combobox reruns the query with an @st
 * derived from the selected value. The DataSet me is the state shared between the query, the grid
 * and the total. The field shiftstate is set by a key handler on the print button and consumed by
 * its click handler.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Every query here runs synchronously from event handlers, so the form does not respond until
    /// the call returns.
    /// </summary>
    public class chk1 : orginal1
    {
        private UIButton bt_enseraf_newcast;
        private UIButton bt_print;
        private IContainer components = null;
        /// <summary>
        /// Refilled by chksubform1. The grid binds to its first table and sum_mab reads the total
        /// from its second, so the procedure has to return both tables.
        /// </summary>
        private DataSet me = new DataSet();
        private Janus.Windows.GridEX.GridEX dg_checkchk1;
        private UIButton btn_help;
        private UIButton btn_send;
        private UIComboBox cmb_mahalechk;
        private EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private UIGroupBox panel1;
        private UIGroupBox panel2;
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is held. bt_print_Click reads it to open
        /// the print dialog instead of printing directly, and resets it to 0 only in that branch.
        /// </summary>
        private int shiftstate = 0;
        private int st = 0;
        private string sstr;
        private EditBox tb_allchkstut;
        private EditBox tb_stut;
        private decimal up;
        private decimal down;
        /// <summary>
        /// One connection shared by every chksubform1 call. It is opened at the start of each call
        /// and closed in finally, so calling Open again while it is still open would throw.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        private Label lb_mahalechk;
        private Label label1;

        public chk1()
        {
            this.InitializeComponent();
        }

        private void chksubform1(string str_sreach, int allchkstut, string srch2, int state)
        {

            try
            {
                this.conn.Open();
                SqlCommand selectCommand = this.conn.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "chksubform1";
                // CommandTimeout is in seconds, so 0x3a98 allows 15000 seconds instead of the
                // 30-second default.
                selectCommand.CommandTimeout = 0x3a98;
                selectCommand.Parameters.AddWithValue("@srch", str_sreach);
                selectCommand.Parameters.AddWithValue("@st", state);
                // Clearing first removes the previous call's rows, so Fill does not add the new
                // result onto old rows in the same tables.
                this.me.Clear();
                new SqlDataAdapter(selectCommand).Fill(this.me);
                this.dg_checkchk1.DataSource = this.me.Tables[0];
                // Must come after binding, because sum_mab decides from the grid's row count
                // whether to read the total.
                this.sum_mab();
            }
            catch (SqlException exception)
            {
                // SQL errors are shown to the user and logged together with the @st value that was
                // sent.
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "chksubform1", exception.Message.setlenformsg(),state.ToString());
            }
            catch (Exception exception2)
            {
                // Any other failure, such as an absent result table, is only logged and no message
                // is shown.
                run_sp.set_exception_log(base.Name, "no_sp,chksubform1()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                // Closing in finally leaves the shared connection closed and ready for the next
                // call, even after an error.
                this.conn.Close();
            }
        }

        /// <summary>
        /// Copies column s of the first row of the second result table into ntb_sum, passing it
        /// through mainclass.cut_per. With an empty grid the box keeps its earlier text, which is
        /// why cmb_mahalechk_Leave zeroes it before requerying.
        /// </summary>
        private void sum_mab()
        {
            if (this.dg_checkchk1.RowCount > 0)
                this.ntb_sum.Text = mainclass.cut_per(this.me.Tables[1].Rows[0]["s"].ToString());
        }

        private void chk1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
                return;

            base.Close();
        }

        private void chk1_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(137))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
                return;
            }

            this.fillcmb_mahalechk();
            // Starts with no entry selected, matching the unfiltered @st 1 query that follows.
            this.cmb_mahalechk.SelectedIndex = -1;
            this.chksubform1("%%", Convert.ToInt32(this.tb_allchkstut.Text), "%%", 1);
            this.dg_checkchk1.DataSource = this.me.Tables[0];
        }

        /// <summary>
        /// Pause removes the grid's sorting through myclass.s.remove_gridex_sorts, and Escape
        /// closes the form.
        /// </summary>
        private void dg_check_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_checkchk1);
            if (e.KeyCode != Keys.Escape)
                return;
            this.Close();
        }

        private void bt_enseraf_newcast_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the Allchkreport.mrt template, writes the two title lines and the current date
        /// into it, registers the grid's data and prints.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            RptClass class2 = new RptClass();
            DataTable table = class2.Get_title();
            string str = "";
            string str2 = "";
            // When Get_title returns no rows, both titles stay empty strings.
            if (table.Rows.Count > 0)
            {
                str = table.Rows[0]["title1"].ToString();
                str2 = table.Rows[0]["title2"].ToString();
            }
            string str3 = mainclass.ShamsiDateNow();
            try
            {
                // Checking before Load gives a specific message when the template file is absent,
                // instead of falling into the general catch.
                if (!objstimal.isReportExists("Allchkreport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Allchkreport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    string path = main.getStimulReportsPath() + "Allchkreport.mrt";

                    StiReport report = new StiReport();
                    report.Load(path);
                    // Only components named txt_title1, txt_title2 and txt_date are changed. Each
                    // is cast to StiText, so a component with one of those names but a different
                    // type throws and ends in the catch below.
                    foreach (StiComponent component in report.GetComponents())
                    {
                        if (component.Name == "txt_title1")
                        {
                            ((StiSimpleText)((StiText)component)).Text = str;
                        }
                        if (component.Name == "txt_title2")
                        {
                            ((StiSimpleText)((StiText)component)).Text = str2;
                        }
                        if (component.Name == "txt_date")
                        {
                            ((StiSimpleText)((StiText)component)).Text = str3;
                        }
                    }
                    int num2 = 2;
                    switch (this.cmb_mahalechk.SelectedIndex)
                    {
                        case -1:
                            num2 = 2;
                            break;

                        default:
                            switch (Convert.ToInt32(this.cmb_mahalechk.SelectedValue))
                            {
                                case 1:
                                    num2 = 14;
                                    break;

                                case 2:
                                    num2 = 15;
                                    break;

                                case 3:
                                    num2 = 0x10;
                                    break;
                            }
                            break;
                    }
                    // The report data is taken from the grid through main.get_data_with_sort
                    // rather than directly from the DataSet.
                    DataTable sourceListTable = main.get_data_with_sort(this.dg_checkchk1);

                    report.RegData(sourceListTable);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // Shift held on the print button opens frm_PrintDialog for the report.
                    // Otherwise the report prints with no dialog, but only when
                    // printer_Option.IPC() is above 0; when it is not, nothing is printed.
                    if (this.shiftstate == 1)
                    {
                        // Reset before the dialog opens, so the next click prints directly unless
                        // Shift is pressed again.
                        this.shiftstate = 0;
                        var frm = new frm_PrintDialog(report);
                        myclass.s.showf(frm);
                    }
                    else if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception exception)
            {
                // Any failure here, including load or cast errors, shows the same fixed message
                // and is logged under the name Btn_ListPrint_Click.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(base.Name, "no_sp,Btn_ListPrint_Click()", exception.Message.setlenformsg(), "");
            }
        }

        private void dg_check_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Left arrow moves focus to the print button. IsInputKey marks the key as input for this
        /// button.
        /// </summary>
        private void bt_enseraf_newcast_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode != Keys.Left)
                return;

            this.bt_print.Focus();
            e.IsInputKey = true;
        }

        /// <summary>
        /// Any key pressed with Shift while the print button has focus arms shiftstate for the next
        /// click. Right arrow moves focus to the exit button.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                this.shiftstate = 1;
            if (e.KeyCode != Keys.Right)
                return;

            this.bt_enseraf_newcast.Focus();
            e.IsInputKey = true;
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void ntb_sum_TextChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        public void fillcmb_mahalechk()
        {
            int st = 2;
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet source = new DataSet();
                source.Clear();
                connection.Open();
                SqlCommand selectCommand = connection.CreateCommand();
                selectCommand.CommandType = CommandType.StoredProcedure;
                selectCommand.CommandText = "chk1_sp";
                selectCommand.Parameters.AddWithValue("@st", st);
                new SqlDataAdapter(selectCommand).Fill(source);
                this.cmb_mahalechk.DataSource = source.Tables[0];
                this.cmb_mahalechk.DisplayMember = "nam";
                this.cmb_mahalechk.ValueMember = "id";
            }
            catch (SqlException exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with the @st value 2 so the failing call can be identified.
                run_sp.set_exception_log(base.Name, "chk1_sp", exception.Message.setlenformsg(), st.ToString());
            }
            catch (Exception exception2)
            {
                run_sp.set_exception_log(base.Name, "no_sp,fillcmb_mahalechk()", exception2.Message.setlenformsg(), "");
            }
            finally
            {
                connection.Close();
            }
        }

        #region rpti
        /// <summary>
        /// Each enter and leave pair below passes its control to the matching myclass.s helper.
        /// </summary>
        private void dg_check_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(this.dg_checkchk1);
        }

        private void dg_check_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(this.dg_checkchk1);
        }

        private void bt_enseraf_newcast_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_enseraf_newcast);
        }

        private void bt_enseraf_newcast_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_enseraf_newcast);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_print);
        }

        private void ntb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void editBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(this.editBox1);
        }

        private void editBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(this.editBox1);
        }

        private void tb_stut_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(this.tb_stut);
        }

        private void tb_stut_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(this.tb_stut);
        }

        /// <summary>
        /// Runs before Shown. It applies rpti.userset, restores the saved grid layout only when
        /// globalvarable.grid_setting is true, then calls myclass.s.frm_load.
        /// </summary>
        private void chk1_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_checkchk1.LoadComponentSettings();
            }
            myclass.s.frm_load(this);

        }

        private void chk1_Leave(object sender, EventArgs e)
        {
        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(this.label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(this.label1);
        }
        #endregion
        /// <summary>
        /// A right click opens frmgridxsetting for this grid without blocking the form.
        /// </summary>
        private void dg_check_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_checkchk1);
                frm.Show();
            }
        }

        /// <summary>
        /// Runs after chk1_FormClosing has saved the form settings.
        /// </summary>
        private void chk1_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!String.IsNullOrEmpty(this.cmb_mahalechk.Text.Trim()))
                if (Convert.ToInt32(this.cmb_mahalechk.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا محل چک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_mahalechk.Focus();
                    return;
                }
            // Zeroed before the query because sum_mab leaves the box unchanged when the new result
            // is empty.
            this.ntb_sum.Text = "0";
            this.ntb_sum.Value =  0;
            int num = 1;
            switch (this.cmb_mahalechk.SelectedIndex)
            {
                case -1:
                    num = 1;
                    break;

                default:
                    switch (Convert.ToInt32(this.cmb_mahalechk.SelectedValue))
                    {
                        case 1:
                            num = 11;
                            break;

                        case 2:
                            num = 12;
                            break;

                        case 3:
                            num = 13;
                            break;
                    }
                    break;
            }
            this.chksubform1("%%", Convert.ToInt32(this.tb_allchkstut.Text), "%%", num);
        }

        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.dg_checkchk1.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.cmb_mahalechk.SelectedIndex = -1;
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_checkchk1);
        }

        /// <summary>
        /// Saves form settings through myclass.s.save_form_setting while the form is still open.
        /// </summary>
        private void chk1_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_allchkstut_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_allchkstut_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void chk1_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes designer components only on an explicit Dispose call, then lets the base class
        /// finish.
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
        /// Creates the controls, lays them out and wires every handler above, including btn_help to
        /// uiButton1_Click. The grid's columns come from a layout string in the form's resources,
        /// and editing in the grid is turned off. tb_stut, tb_allchkstut and editBox1 are hidden
        /// and hold "0". ntb_sum is read-only, so the total changes only through code.
        /// </summary>
        private void InitializeComponent()
        {
            GridEXLayout layout = new GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(chk1));
            this.dg_checkchk1 = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf_newcast = new UIButton();
            this.bt_print = new UIButton();
            this.label1 = new Label();
            this.tb_stut = new EditBox();
            this.tb_allchkstut = new EditBox();
            this.editBox1 = new EditBox();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new UIGroupBox();
            this.panel2 = new UIGroupBox();
            this.lb_mahalechk = new Label();
            this.cmb_mahalechk = new UIComboBox();
            this.btn_send = new UIButton();
            this.btn_help = new UIButton();
            ((ISupportInitialize)this.dg_checkchk1).BeginInit();
            ((ISupportInitialize)this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.panel2).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_checkchk1
            // 
            this.dg_checkchk1.AllowEdit = InheritableBoolean.False;
            this.dg_checkchk1.AlternatingColors = true;
            this.dg_checkchk1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_checkchk1.ControlStyle.ControlTextColor = Color.RoyalBlue;
            this.dg_checkchk1.ControlStyle.WindowTextColor = Color.Maroon;
            layout.LayoutString = resources.GetString("dg_checkchk1_DesignTimeLayout.LayoutString");
            this.dg_checkchk1.DesignTimeLayout = layout;
            this.dg_checkchk1.EnterKeyBehavior = EnterKeyBehavior.NextRow;
            this.dg_checkchk1.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_checkchk1.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_checkchk1.FocusCellFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Horizontal;
            this.dg_checkchk1.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_checkchk1.FocusStyle = FocusStyle.Solid;
            this.dg_checkchk1.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dg_checkchk1.GridLineColor = SystemColors.Highlight;
            this.dg_checkchk1.GridLineStyle = GridLineStyle.Solid;
            this.dg_checkchk1.GroupByBoxVisible = false;
            this.dg_checkchk1.HideSelection = HideSelection.HighlightInactive;
            this.dg_checkchk1.Location = new Point(4, 54);
            this.dg_checkchk1.Name = "dg_checkchk1";
            this.dg_checkchk1.RecordNavigator = true;
            this.dg_checkchk1.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_checkchk1.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_checkchk1.SelectedFormatStyle.BackgroundGradientMode = BackgroundGradientMode.Horizontal;
            this.dg_checkchk1.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_checkchk1.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_checkchk1.SettingsKey = "dg_check";
            this.dg_checkchk1.Size = new Size(784, 459);
            this.dg_checkchk1.TabIndex = 1;
            this.dg_checkchk1.TotalRowPosition = TotalRowPosition.BottomFixed;
            this.dg_checkchk1.TreeLineColor = Color.Maroon;
            this.dg_checkchk1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_checkchk1.Enter += new EventHandler(this.dg_check_Enter);
            this.dg_checkchk1.KeyDown += new KeyEventHandler(this.dg_check_KeyDown);
            this.dg_checkchk1.Leave += new EventHandler(this.dg_check_Leave);
            this.dg_checkchk1.MouseClick += new MouseEventHandler(this.dg_check_MouseClick);
            this.dg_checkchk1.PreviewKeyDown += new PreviewKeyDownEventHandler(this.dg_check_PreviewKeyDown);
            // 
            // bt_enseraf_newcast
            // 
            this.bt_enseraf_newcast.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_enseraf_newcast.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_enseraf_newcast.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_enseraf_newcast.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.bt_enseraf_newcast.Location = new Point(605, 574);
            this.bt_enseraf_newcast.Name = "bt_enseraf_newcast";
            this.bt_enseraf_newcast.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf_newcast.Office2007CustomColor = Color.SteelBlue;
            this.bt_enseraf_newcast.ShowFocusRectangle = false;
            this.bt_enseraf_newcast.Size = new Size(60, 69);
            this.bt_enseraf_newcast.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf_newcast.TabIndex = 5;
            this.bt_enseraf_newcast.Tag = "ex";
            this.bt_enseraf_newcast.Text = "خروج";
            this.bt_enseraf_newcast.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf_newcast.Click += new EventHandler(this.bt_enseraf_newcast_Click);
            this.bt_enseraf_newcast.Enter += new EventHandler(this.bt_enseraf_newcast_Enter);
            this.bt_enseraf_newcast.Leave += new EventHandler(this.bt_enseraf_newcast_Leave);
            this.bt_enseraf_newcast.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_enseraf_newcast_PreviewKeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_print.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.bt_print.Location = new Point(725, 574);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(63, 69);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(724, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "جمع كل:";
            this.label1.Click += new EventHandler(this.label1_Click);
            this.label1.Enter += new EventHandler(this.label1_Enter);
            this.label1.Leave += new EventHandler(this.label1_Leave);
            // 
            // tb_stut
            // 
            this.tb_stut.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_stut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_stut.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_stut.Location = new Point(236, 609);
            this.tb_stut.Name = "tb_stut";
            this.tb_stut.Size = new Size(75, 22);
            this.tb_stut.TabIndex = 19;
            this.tb_stut.TabStop = false;
            this.tb_stut.Text = "0";
            this.tb_stut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_stut.Visible = false;
            this.tb_stut.Enter += new EventHandler(this.tb_stut_Enter);
            this.tb_stut.Leave += new EventHandler(this.tb_stut_Leave);
            // 
            // tb_allchkstut
            // 
            this.tb_allchkstut.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_allchkstut.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_allchkstut.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_allchkstut.Location = new Point(317, 609);
            this.tb_allchkstut.Name = "tb_allchkstut";
            this.tb_allchkstut.Size = new Size(75, 22);
            this.tb_allchkstut.TabIndex = 20;
            this.tb_allchkstut.TabStop = false;
            this.tb_allchkstut.Text = "0";
            this.tb_allchkstut.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_allchkstut.Visible = false;
            this.tb_allchkstut.Enter += new EventHandler(this.tb_allchkstut_Enter);
            this.tb_allchkstut.Leave += new EventHandler(this.tb_allchkstut_Leave);
            // 
            // editBox1
            // 
            this.editBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.editBox1.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.editBox1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.editBox1.Location = new Point(395, 609);
            this.editBox1.Name = "editBox1";
            this.editBox1.Size = new Size(75, 22);
            this.editBox1.TabIndex = 21;
            this.editBox1.TabStop = false;
            this.editBox1.Text = "0";
            this.editBox1.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.editBox1.Visible = false;
            this.editBox1.Enter += new EventHandler(this.editBox1_Enter);
            this.editBox1.Leave += new EventHandler(this.editBox1_Leave);
            // 
            // ntb_sum
            // 
            this.ntb_sum.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_sum.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ntb_sum.Location = new Point(467, 15);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new Size(249, 22);
            this.ntb_sum.TabIndex = 24;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_sum.Value = 0L;
            this.ntb_sum.ValueType = NumericEditValueType.Int64;
            this.ntb_sum.TextChanged += new EventHandler(this.ntb_sum_TextChanged);
            this.ntb_sum.Enter += new EventHandler(this.ntb_sum_Enter);
            this.ntb_sum.Leave += new EventHandler(this.ntb_sum_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ntb_sum);
            this.panel1.Location = new Point(4, 520);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(784, 47);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.lb_mahalechk);
            this.panel2.Controls.Add(this.cmb_mahalechk);
            this.panel2.Location = new Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(789, 48);
            this.panel2.TabIndex = 0;
            // 
            // lb_mahalechk
            // 
            this.lb_mahalechk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lb_mahalechk.AutoSize = true;
            this.lb_mahalechk.Location = new Point(726, 13);
            this.lb_mahalechk.Name = "lb_mahalechk";
            this.lb_mahalechk.Size = new Size(56, 16);
            this.lb_mahalechk.TabIndex = 39;
            this.lb_mahalechk.Text = "محل چك";
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_mahalechk.Location = new Point(506, 13);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.Size = new Size(210, 23);
            this.cmb_mahalechk.TabIndex = 0;
            this.cmb_mahalechk.Enter += new EventHandler(this.cmb_mahalechk_Enter);
            this.cmb_mahalechk.KeyDown += new KeyEventHandler(this.cmb_mahalechk_KeyDown);
            this.cmb_mahalechk.Leave += new EventHandler(this.cmb_mahalechk_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_send.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.btn_send.Location = new Point(665, 574);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 69);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.btn_help.Location = new Point(4, 574);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 69);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 60;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.uiButton1_Click);
            // 
            // chk1
            // 
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(790, 649);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.editBox1);
            this.Controls.Add(this.tb_allchkstut);
            this.Controls.Add(this.tb_stut);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_enseraf_newcast);
            this.Controls.Add(this.dg_checkchk1);
            this.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "chk1";
            this.Text = "چك هاي دريافتني";
            this.FormClosing += new FormClosingEventHandler(this.chk1_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.chk1_FormClosed);
            this.Load += new EventHandler(this.chk1_Load);
            this.Shown += new EventHandler(this.chk1_Shown);
            this.KeyDown += new KeyEventHandler(this.chk1_KeyDown);
            this.Leave += new EventHandler(this.chk1_Leave);
            this.Resize += new EventHandler(this.chk1_Resize);
            ((ISupportInitialize)this.dg_checkchk1).EndInit();
            ((ISupportInitialize)this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.panel2).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
