/*
 * Shows a report of visitor totals for a date range: it runs the stored procedure
 * visitor_notasvie_rep_sp and binds its first result table to a Janus grid, which can then be
 * exported to Excel or printed through a Stimulsoft report. The date boxes hold Shamsi dates that
 * are normalised when focus leaves them. filldg checks and converts both dates before querying.
 * Printing reads the grid's DataSource back as a DataTable, so it prints whatever the last
 * successful show left there. A Shift press recorded in shiftstate makes the next print open a
 * print dialog instead of printing directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    public class frm_sum_mand_visitor : orginal1
    {
        private Button btn_show;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        public Janus.Windows.GridEX.GridEX dg_visitor_sum_mand;
        private TextBox tb_az_date;
        private TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;

        /// <summary>
        /// PreviewKeyDown sets this to 1 when Shift is held. bt_print_Click reads it to choose the
        /// dialog path and resets it to 0 only on that path, so a print that stops early keeps the
        /// flag for the next attempt.
        /// </summary>
        private int shiftstate = 0;

        private IContainer components = null;

        public frm_sum_mand_visitor()
        {
            InitializeComponent();
        }

       
        /// <summary>
        /// The typed text goes through main.machdate, and the box is overwritten only when the
        /// result passes main.isdatep. An entry that can't be read stays as typed, and filldg
        /// rejects it later. Exceptions are passed to main.global_exception with code 265, not
        /// rethrown.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            try
            {
                string dat = main.machdate(tb_az_date.Text);

                if (main.isdatep(dat))

                    tb_az_date.Text = dat;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 265);


            }
        }

        /// <summary>
        /// Works like tb_az_date_Leave for the end date, with exception code 267.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            try
            {
                string dat = main.machdate(tb_ta_date.Text);

                if (main.isdatep(dat))

                    tb_ta_date.Text = dat;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 267);


            }
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Checks the start date before the end date. On the first invalid one it shows a message,
        /// focuses that box and returns without querying, so the grid keeps its previous rows.
        /// Valid dates go through mainclass.ToSmalMiladiDate and then Convert.ToDateTime. If a
        /// converted string can't be parsed, the outer catch reports it with code 251.
        /// </summary>
        private void filldg() 
        {

            try
            {
                if (!main.isdatep(tb_az_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید");
                    tb_az_date.Focus();
                    return;
                }
                if (!main.isdatep(tb_ta_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید");
                    tb_ta_date.Focus();
                    return;
                }
                // st = 3 and dis = false are fixed values for @st and @dis. st is also written to
                // the exception log when the SQL call fails.
                int st = 3;
                string dat1 = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                string dat2 = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                bool dis = false;

                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());


                DataSet ds = new DataSet();
                try
                {


                    cn.Open();
                    System.Data.SqlClient.SqlCommand cm = cn.CreateCommand();
                    cm.CommandText = "visitor_notasvie_rep_sp";//st,@date1,@date2,@dis
                    // CommandTimeout is in seconds, so 1500000 allows about 17 days (1500000 /
                    // 86400 ≈ 17.4).
                    cm.CommandTimeout = 1500000;
                    cm.CommandType = CommandType.StoredProcedure;

                    cm.Parameters.AddWithValue("@st", st);
                    cm.Parameters.AddWithValue("@date1", Convert.ToDateTime(dat1));
                    cm.Parameters.AddWithValue("@date2", Convert.ToDateTime(dat2));
                    cm.Parameters.AddWithValue("@dis", dis);

                    System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cm);

                    ds.Clear();
                    // Fill adds one table per result set in order, but only Tables[0] is bound. If
                    // the procedure returns no result set, indexing Tables[0] throws, and the
                    // general catch below logs it.
                    adp.Fill(ds);

                    dg_visitor_sum_mand.DataSource = ds.Tables[0];



                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SQL errors are shown to the user and logged with the procedure name and st.
                    // Any other exception in this block is only logged and shows no message.
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    run_sp.set_exception_log(this.Name, "visitor_notasvie_rep_sp", ex.Message, st.ToString());
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message, "");
                    return;
                }
                finally
                {

                    // Runs on every path, including the returns inside both catch blocks, so the
                    // connection is closed after success or failure.
                    cn.Close();

                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 251);


            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            filldg();
        }

        /// <summary>
        /// Enter moves focus from the start box to the end box and then to btn_show. A keyboard
        /// user can type both dates and press Enter to reach the show button.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_ta_date.Focus();
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_show.Focus();
            }
        }

       

        private void uiButton1_Click(object sender, EventArgs e)
        {
            
            CYVELIN.myclass.s.sendToExcell(dg_visitor_sum_mand);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Titles come from the first row of RptClass.Get_title() and stay empty when it has no
        /// rows. The description line joins the raw text of both date boxes, whether or not the
        /// grid was filled for those dates.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {           
            try
            {
                string tit1 = "", tit2 = "";
                RptClass r = new RptClass();
                DataTable tl = r.Get_title();
                // This is a direct cast: a DataSource that isn't a DataTable throws, and the outer
                // catch handles it with code 260. A null DataSource passes here, and RegData is
                // then skipped.
                DataTable tb = (DataTable)dg_visitor_sum_mand.DataSource;
                string sh = " جمع  مانده ویزیتور از" + tb_az_date.Text + " تا " + tb_ta_date.Text;

                if (tl.Rows.Count > 0)
                {
                    tit1 = tl.Rows[0]["title1"].ToString();
                    tit2 = tl.Rows[0]["title2"].ToString();
                }
                try
                {
                    // If the template file is missing, printing stops with a message before any
                    // report object is built.
                    if (!objstimal.isReportExists("ReportVisitorsummand.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست ReportVisitorsummand.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }


                    Stimulsoft.Report.StiReport r1 = new Stimulsoft.Report.StiReport();

                    string file = main.getStimulReportsPath() + "ReportVisitorsummand.mrt";
                    r1.Load(file);
                    // Only components named txt_title1, txt_title2 and txt_sharh get new text. The
                    // casts assume those three are StiText components.
                    foreach (Stimulsoft.Report.Components.StiComponent c in (System.Collections.CollectionBase)r1.GetComponents())
                    {
                        if (c.Name == "txt_title1") ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)c)).Text = tit1;
                        else if (c.Name == "txt_title2") ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)c)).Text = tit2;
                        else if (c.Name == "txt_sharh") ((Stimulsoft.Report.Components.StiSimpleText)((Stimulsoft.Report.Components.StiText)c)).Text = sh;
                    }


                    if (tb != null) r1.RegData(tb);


                    // The landscape printer options are applied before both the dialog path and
                    // the direct-print path.
                    printer_Option.Set_Stimuls_printer_Option1_landscape(r1);
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;

                        frm_PrintDialog f = new frm_PrintDialog(r1);
                        myclass.s.showf(f);
                    }
                    else
                    {
                        // Without Shift, the report prints without a dialog, but only when
                        // printer_Option.IPC() returns a positive value. Otherwise nothing is
                        // printed and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            r1.PrinterSettings.ShowDialog = false;
                            r1.Print();
                        }
                    }



                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex2.Message, "");
                    return;


                }



            }
            catch (Exception ex)
            {
                main.global_exception(ex, 260);


            }
        }

        /// <summary>
        /// This only ever sets the flag; bt_print_Click is the one place that clears it.
        /// </summary>
        private void frm_sum_mand_visitor_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Modifiers == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// Both dates default to today's Shamsi date, so the first show covers a single day. A
        /// saved grid layout is loaded only when globalvarable.grid_setting is true. Any failure
        /// here is reported with code 254.
        /// </summary>
        private void frm_sum_mand_visitor_Load(object sender, EventArgs e)
        {
            try
            {
                KeyPreview = true;
                tb_az_date.Text = mainclass.ShamsiDateNow();
                tb_ta_date.Text = mainclass.ShamsiDateNow();
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_visitor_sum_mand.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 254);
            }
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for this grid as a modeless window.
        /// </summary>
        private void dg_visitor_sum_mand_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting f = new frmgridxsetting(dg_visitor_sum_mand);
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 257);


            }
        }



        #region کد سازنده ی ویندوز

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sum_mand_visitor));
            Janus.Windows.GridEX.GridEXLayout dg_visitor_sum_mand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btn_show = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_visitor_sum_mand = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_sum_mand)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_show
            // 
            this.btn_show.Location = new System.Drawing.Point(35, 13);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(72, 29);
            this.btn_show.TabIndex = 0;
            this.btn_show.Text = "نمایش";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_az_date);
            this.groupBox1.Controls.Add(this.tb_ta_date);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_show);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 50);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(633, 16);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(95, 22);
            this.tb_az_date.TabIndex = 3;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(388, 16);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(96, 22);
            this.tb_ta_date.TabIndex = 4;
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(490, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(734, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاریخ:";
            // 
            // dg_visitor_sum_mand
            // 
            this.dg_visitor_sum_mand.AcceptsEscape = false;
            this.dg_visitor_sum_mand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_visitor_sum_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_visitor_sum_mand.BuiltInTextsData = resources.GetString("dg_visitor_sum_mand.BuiltInTextsData");
            dg_visitor_sum_mand_DesignTimeLayout.LayoutString = resources.GetString("dg_visitor_sum_mand_DesignTimeLayout.LayoutString");
            this.dg_visitor_sum_mand.DesignTimeLayout = dg_visitor_sum_mand_DesignTimeLayout;
            this.dg_visitor_sum_mand.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_visitor_sum_mand.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_visitor_sum_mand.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_visitor_sum_mand.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_visitor_sum_mand.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_visitor_sum_mand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_visitor_sum_mand.GroupByBoxVisible = false;
            this.dg_visitor_sum_mand.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_visitor_sum_mand.Location = new System.Drawing.Point(1, 56);
            this.dg_visitor_sum_mand.Name = "dg_visitor_sum_mand";
            this.dg_visitor_sum_mand.RecordNavigator = true;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_visitor_sum_mand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_visitor_sum_mand.Size = new System.Drawing.Size(779, 417);
            this.dg_visitor_sum_mand.TabIndex = 2;
            this.dg_visitor_sum_mand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_visitor_sum_mand.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_visitor_sum_mand.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_visitor_sum_mand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_visitor_sum_mand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_visitor_sum_mand_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(600, 483);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 41;
            this.uiButton1.Tag = "";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(690, 483);
            this.bt_print.Name = "bt_print";
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(90, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 39;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Location = new System.Drawing.Point(510, 483);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 40;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_sum_mand_visitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_visitor_sum_mand);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_sum_mand_visitor";
            this.Text = "گزارش مجموع مانده ویزیتور";
            this.Load += new System.EventHandler(this.frm_sum_mand_visitor_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frm_sum_mand_visitor_PreviewKeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_sum_mand)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
