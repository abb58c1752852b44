/*
 * A Windows Forms report screen that lists rows from the stored procedure "report_takh_cast" for
 * one selected combo entry between two dates, and then exports those rows to Excel or prints them
 * through a Stimulsoft template. On load the combo is filled by calling the procedure with @st =
 * 1. The refresh button checks both date boxes and the selection, converts the dates, and calls
 * the same procedure with @st = 2, binding the first result table to the grid. Printing and export
 * read the grid, so they give output only after a refresh has filled it. The shiftstate flag, set
 * by a Shift key press on the form, makes the next print open a print dialog instead of printing
 * straight away.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    /// <summary>
    /// Form that owns the filter controls, the result grid and the print flag, and routes every
    /// control event to the handlers below.
    /// </summary>
    public class report_cast_takh : orginal1
    {
        private Janus.Windows.EditControls.UIButton uiButton1;
        public Janus.Windows.GridEX.GridEX dg_takh_cast;
        private Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_idcast;
        private Janus.Windows.EditControls.UIButton uiButton2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_ta_date;
        private Label label3;
        public Janus.Windows.GridEX.EditControls.EditBox tb_az_date;
        private Label label2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Holds only 0 or 1. It is set to 1 by report_cast_takh_KeyDown and reset to 0 only on the
        /// dialog branch of uiButton4_Click, so a single Shift press affects exactly one later
        /// print.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public report_cast_takh()
        {
            InitializeComponent();
        }

        #region - FillcastCombo

        /*******************************************************************
         * ***************  FillcastCombo *******************
         * *****************************************************************
         */

        private void FillUserCombo()
        {
            try
            {
                // Each call opens its own connection. The finally block closes it, and the using
                // block disposes it even when a catch has swallowed the error.
                using (var conn = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {

                        var myds = new System.Data.DataSet();
                        conn.Open();
                        var cmd = conn.CreateCommand();
                        // The same procedure serves both screens' queries. Here only @st = 1 is
                        // passed with no dates, while uiButton2_Click passes @st = 2 with a range
                        // and id.
                        cmd.CommandText = "report_takh_cast";
                        // The timeout is in seconds, so 1500000 allows roughly 17 days before the
                        // command is cancelled.
                        cmd.CommandTimeout = 1500000;
                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        var da = new SqlDataAdapter(cmd);
                        myds.Clear();
                        da.Fill(myds);

                        // The first result table must contain the columns Nam and Id. Nam is shown
                        // in the list, and Id becomes SelectedValue, which uiButton2_Click
                        // converts to an int.
                        cmb_idcast.DataSource = myds.Tables[0];
                        cmb_idcast.DisplayMember = "Nam";
                        cmb_idcast.ValueMember = "Id";

                        // Clearing the selection after binding means the refresh check at
                        // SelectedIndex == -1 forces the user to pick an entry explicitly.
                        cmb_idcast.SelectedIndex = -1;
                        myds.Dispose();
                    }
                    catch (SqlException sqlExc)
                    {
                        // Database errors are shown right-aligned and logged with the tag "1". Any
                        // other exception in the inner block is only logged, and the combo stays
                        // empty with no message.
                        MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "report_takh_cast", extention.setlenformsg(sqlExc.Message), "1");
                    }
                    catch (Exception exc)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, FillcastCombo()", extention.setlenformsg(exc.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                // Catches failures outside the inner try, such as building the connection string,
                // and passes them to the global handler with code 11028.
                main.global_exception(exc, 11028);
            }
        }

        #endregion

        #region - frmUserVisitor_Load

        /*******************************************************************
         * ***************  frmUserVisitor_Load *******************
         * *****************************************************************
         * *****************************************************************
         * *****************************************************************
         */

        private void frmUserVisitor_Load(object sender, EventArgs e)
        {
            try
            {
                // The combo is filled before frm_load runs. Saved grid settings are applied only
                // when the global grid_setting flag is on.
                FillUserCombo();
                myclass.s.frm_load(this);
                if (globalvarable.grid_setting)
                {
                    dg_takh_cast.LoadComponentSettings();
                }
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 11032);
            }
        }
        #endregion

        #region - btn_exit_frmUserVisitor_Click

        /*******************************************************************
         * ***************  btn_exit_frmUserVisitor_Click *******************
         * *****************************************************************
         * *****************************************************************
         * *****************************************************************
         */

        private void btn_exit_frmUserVisitor_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing fires FormClosing, which saves the form settings, and then FormClosed,
                // which runs frm_close.
                Close();
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 11036);
            }
        }
        #endregion

        #region - cmb_UserName_Leave

        /*******************************************************************
         * ***************  cmb_UserName_Leave *******************
         * *****************************************************************
         */

        private void cmb_UserName_Leave(object sender, System.EventArgs e)
        {
            // Shared focus helper, also called by both date boxes when they lose focus.
            myclass.s.leave(sender);
        }
        #endregion

        #region - cmb_UserName_Enter

        /*******************************************************************
         * ***************  cmb_UserName_Enter *******************
         */

        private void cmb_UserName_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion

        #region - frmUserVisitor_FormClosing

        /*******************************************************************
         * ***************  frmUserVisitor_FormClosing *******************
         */

        private void frmUserVisitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before frm_report_startup_FormClosed, so the settings are saved while the
            // controls still exist.
            myclass.s.save_form_setting(this);
        }

        #endregion

        #region uiButton1_Click

        /// <summary>
        /// The exit button does nothing but close the form, which goes through the same closing
        /// handlers as btn_exit_frmUserVisitor_Click.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region - frm_report_startup_FormClosed

        /*******************************************************************
         * ***************  frm_report_startup_FormClosed *******************
         * *****************************************************************
         * * close memory frm*************************************************
         * *****************************************************************
         */

        private void frm_report_startup_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        #endregion

        #region - Refresh_dg_all

        /*******************************************************************
         * ***************  Refresh_dg_all *******************
         * *****************************************************************
         * *****************************************************************
         */

        private void Refresh_dg_all()
        {
        }
        #endregion

        #region - txt_az_date_Leave

        /*******************************************************************
         * ***************  txt_az_date_Leave *******************
         * *****************************************************************
         * *****************************************************************
         * *****************************************************************
         */

        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The typed text goes through machdate. The box is overwritten only when the result
            // passes isdatep, so invalid input stays visible and the refresh check rejects it
            // later.
            var verta = tb_az_date.Text;
            verta = main.machdate(verta);
            if (main.isdatep(verta)) tb_az_date.Text = verta;
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Same normalisation as the start date, applied to the end date box.
            var verta = tb_ta_date.Text;
            verta = main.machdate(verta);
            if (main.isdatep(verta)) tb_ta_date.Text = verta;
        }


        #endregion txt_az_date_Leave

        #region - txt_az_date_KeyDown

        private void tb_az_date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return moves focus from the start date to the end date. SuppressKeyPress keeps the
            // key from reaching the box itself.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_ta_date.Focus();
            }
        }
        #endregion

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the end date box moves focus on to the combo, continuing the entry chain.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_idcast.Focus();
            }
        }

        #region - uiButton2_Click

        /*******************************************************************
         * ***************  uiButton2_Click *******************
         * *****************************************************************
         * *****************************************************************
         * *****************************************************************
         */

        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: start date, end date, then selection. Each failure
                // shows a message, focuses the faulty control and returns before any database
                // work.
                if (!main.isdatep(tb_az_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع  را اصلاح کنید", "cyvelin");
                    tb_az_date.Focus();
                    return;
                }

                if (!main.isdatep(tb_ta_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه  را اصلاح کنید", "cyvelin");
                    tb_ta_date.Focus();
                    return;
                }

                if (cmb_idcast.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام مشتری را مشخص کنید", "cyvelin");
                    cmb_idcast.Focus();
                    return;
                }

                // Both dates are converted by ToSmalMiladiDate and sent as strings rather than
                // DateTime values.
                string dt1 = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                string dt2 = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                // SelectedValue holds the Id column bound in FillUserCombo.
                int idcast = Convert.ToInt32(cmb_idcast.SelectedValue);

                using (var conn = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {

                        var myds = new System.Data.DataSet();
                        conn.Open();
                        var cmd = conn.CreateCommand();
                        cmd.CommandText = "report_takh_cast";
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;


                        cmd.CommandTimeout = 1500000;
                        // @st = 2 selects the report query, filtered by the two converted dates
                        // and the selected id.
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@dat1", dt1);
                        cmd.Parameters.AddWithValue("@dat2", dt2);
                        cmd.Parameters.AddWithValue("@idcast", idcast);
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        var da = new SqlDataAdapter(cmd);
                        myds.Clear();
                        da.Fill(myds);

                        // Binding the first table replaces whatever an earlier refresh showed.
                        // After an exception the grid keeps its previous rows.
                        dg_takh_cast.DataSource = myds.Tables[0];
                        myds.Dispose();
                    }
                    catch (SqlException sqlExc)
                    {
                        MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Logged with the tag "2" so it can be told apart from the combo load
                        // failure tagged "1".
                        run_sp.set_exception_log(Name, "report_takh_cast", extention.setlenformsg(sqlExc.Message), "2");
                    }
                    catch (Exception exc)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, refresh_grid()", extention.setlenformsg(exc.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 11028);
            }
        }
        #endregion

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void tb_ta_date_TextChanged(object sender, EventArgs e)
        {

        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Exports the grid as it currently stands, so nothing new appears until a refresh has
            // filled it.
            myclass.s.sendToExcell(dg_takh_cast);
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // With an empty grid the click does nothing and shows no message.
            if (dg_takh_cast.RowCount > 0)
            {
                var obj = new RptClass();
                // Report titles come from the first row of Get_title, and stay empty strings when
                // that table has no rows.
                var dt = obj.Get_title();
                string txt_az, txt_ta, txt_cast;
                txt_az = tb_az_date.Text;
                txt_ta = tb_ta_date.Text;
                // The selected entry's displayed text, trimmed, goes into the report header.
                txt_cast = cmb_idcast.Text.Trim();
                string txttitle1 = "";
                string txttitle2 = "";

                if (dt.Rows.Count > 0)
                {
                    txttitle1 = dt.Rows[0]["title1"].ToString();
                    txttitle2 = dt.Rows[0]["title2"].ToString();
                }

                try
                {
                    // The template's presence is checked before it is loaded, so a missing file
                    // stops printing with a message instead of an exception.
                    if (!objstimal.isReportExists("report_takh_hazina.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_takh_hazina.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string st2 = main.getStimulReportsPath() + "report_takh_hazina.mrt";

                    var rpt = new StiReport();
                    rpt.Load(st2);
                    // Fills each text component whose name matches one of five fixed names. A
                    // template without some of these names simply leaves them unset, and a
                    // matching name on a non-text component throws an invalid cast that lands in
                    // the printer catch.
                    foreach (StiComponent comp in rpt.GetComponents())
                    {
                        if (comp.Name == "txt_title1") ((StiText)comp).Text = txttitle1;
                        if (comp.Name == "txt_title2") ((StiText)comp).Text = txttitle2;
                        if (comp.Name == "txt_az") ((StiText)comp).Text = txt_az;
                        if (comp.Name == "txt_ta") ((StiText)comp).Text = txt_ta;
                        if (comp.Name == "txt_cast") ((StiText)comp).Text = txt_cast;

                    }
                        // The report's data source is taken from the grid in its current sort
                        // order, not re-queried from the database.
                        rpt.RegData(main.get_data_with_sort(dg_takh_cast));
                        printer_Option.Set_Stimuls_printer_Option1(rpt);
                        // With Shift pressed earlier, the flag is cleared first and the report
                        // opens in the print dialog form.
                        if (shiftstate == 1)
                        {
                            shiftstate = 0;
                            frm_PrintDialog frm = new frm_PrintDialog(rpt);
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            // Direct printing happens only when IPC() is above zero. Otherwise
                            // nothing is printed and no message is shown.
                            if (printer_Option.IPC() > 0)
                            {
                                rpt.PrinterSettings.ShowDialog = false;
                                rpt.Print();
                            }
                        }
                    }
                catch (Exception exp)
                {
                    // Every failure in this block, including template load or cast errors, is
                    // reported as a printer settings problem and logged.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "ستاره", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
                }
            }
        }

        private void dg_takh_cast_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the grid settings form for the grid that raised the event.
            if (e.Button == MouseButtons.Right)
            {
                var dg = (Janus.Windows.GridEX.GridEX)sender;
                var frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_cast_takh_Resize(object sender, EventArgs e)
        {
            ResumeLayout();

        }

        private void report_cast_takh_KeyDown(object sender, KeyEventArgs e)
        {
            // Any form key press with Shift held arms the flag for the next print.
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// Shared enter helper, paired with the leave logic in tb_az_date_Leave.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_idcast_KeyDown(object sender, KeyEventArgs e)
        {
            // SendKeys Tab moves focus by tab order. The combo has TabIndex 2, so focus goes to
            // the refresh button at TabIndex 3.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release the
        /// controls.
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
        /// Builds the controls and wires every handler above. The grid's column layout is read from
        /// a resource string. The tab order runs start date 0, end date 1, combo 2, refresh 3, and
        /// the grid is read-only with a fixed total row at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_takh_cast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_cast_takh));
            this.dg_takh_cast = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_idcast = new Janus.Windows.EditControls.UIComboBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_ta_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_az_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_takh_cast)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_takh_cast
            // 
            this.dg_takh_cast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_takh_cast.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_takh_cast.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_takh_cast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_takh_cast.AutomaticSort = false;
            this.dg_takh_cast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_takh_cast.BlendColor = System.Drawing.Color.RosyBrown;
            this.dg_takh_cast.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_takh_cast.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_takh_cast.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dg_takh_cast_DesignTimeLayout.LayoutString = resources.GetString("dg_takh_cast_DesignTimeLayout.LayoutString");
            this.dg_takh_cast.DesignTimeLayout = dg_takh_cast_DesignTimeLayout;
            this.dg_takh_cast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_takh_cast.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_takh_cast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_takh_cast.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_takh_cast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_takh_cast.GroupByBoxVisible = false;
            this.dg_takh_cast.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_takh_cast.Location = new System.Drawing.Point(12, 83);
            this.dg_takh_cast.Name = "dg_takh_cast";
            this.dg_takh_cast.RecordNavigator = true;
            this.dg_takh_cast.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_takh_cast.Size = new System.Drawing.Size(776, 427);
            this.dg_takh_cast.TabIndex = 4;
            this.dg_takh_cast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_takh_cast.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_takh_cast.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_takh_cast.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_takh_cast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_takh_cast_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(470, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "طرف حساب:";
            // 
            // cmb_idcast
            // 
            this.cmb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_idcast.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_idcast.Location = new System.Drawing.Point(193, 9);
            this.cmb_idcast.Name = "cmb_idcast";
            this.cmb_idcast.Size = new System.Drawing.Size(271, 22);
            this.cmb_idcast.TabIndex = 2;
            this.cmb_idcast.Enter += new System.EventHandler(this.cmb_UserName_Enter);
            this.cmb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idcast_KeyDown);
            this.cmb_idcast.Leave += new System.EventHandler(this.cmb_UserName_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(610, 516);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_date.Location = new System.Drawing.Point(597, 48);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(117, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_ta_date.TextChanged += new System.EventHandler(this.tb_ta_date_TextChanged);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(720, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_date.Location = new System.Drawing.Point(597, 14);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(117, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label2,se";
            this.tb_az_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(720, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "از تاريخ";
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(56, 9);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.Location = new System.Drawing.Point(669, 516);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.TabIndex = 6;
            this.uiButton3.Tag = "sn.ex";
            this.uiButton3.Text = "اکسل";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.Location = new System.Drawing.Point(728, 516);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Tag = "re";
            this.uiButton4.Text = "چاپ";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 516);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // report_cast_takh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.tb_ta_date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_az_date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_takh_cast);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.cmb_idcast);
            this.Controls.Add(this.label1);
            this.Name = "report_cast_takh";
            this.Text = "گزارش تخفیف فروش مشتری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserVisitor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_report_startup_FormClosed);
            this.Load += new System.EventHandler(this.frmUserVisitor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_cast_takh_KeyDown);
            this.Resize += new System.EventHandler(this.report_cast_takh_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_takh_cast)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
