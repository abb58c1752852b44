/*
 * Form that shows an invoice list and a goods list for sales-slip serial numbers typed in by the
 * user, with a read-only sales total, and prints the goods list through a Stimulsoft report. The
 * load button runs a chain of checks on the typed serial, then runs stored procedure
 * rep_selfactor_sp with @st = 2. Pressing Delete in the upper grid removes the current row through
 * run_sp.del_selfactor, then reloads with @st = 3. Both loads fill the upper grid from result set
 * 0 and the lower grid from result set 1, and read the total from result set 2. Printing uses the
 * table that main.get_data_with_sort builds from the lower grid, and shiftstate chooses between
 * the print dialog and direct printing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public class Report_selectivefactor : Form
    {
        private UIGroupBox panel1;
        private Label label1;
        private UIButton bt_enseraf;
        private UIButton bt_print;
        private TextBox cchar;
        public TextBox tb_shfactor;
        private UIButton btn_vorod;
        private UIGroupBox uiGroupBox1;
        private UIGroupBox uiGroupBox2;
        private GridEX dg_listselfactor;
        private GridEX dg_factorskala;
        private NumericEditBox tb_smabf;
        private Label label5;

        /// <summary>
        /// Print-mode flag read by bt_print_Click: when it is 1, the next print opens
        /// frm_PrintDialog and the flag goes back to 0. Any other value takes the direct-print
        /// path.
        /// </summary>
        int shiftstate=0;
        private IContainer components = null;

        public Report_selectivefactor()
        {
            InitializeComponent();
        }

        private void fill_dgselfactor()
        {
            DataSet ds_factors = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                cmd.CommandType=CommandType.StoredProcedure;
                cmd.CommandText="rep_selfactor_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds before ADO.NET
                // abandons the call.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 3);
                var da = new SqlDataAdapter(cmd);
                ds_factors.Clear();
                da.Fill(ds_factors);
                // Once any table comes back, the code reads Tables[1] and Tables[2] too, so the
                // procedure must return at least three result sets. With fewer, the index throws
                // and the general catch below only logs it, with no message box.
                if (ds_factors.Tables.Count > 0)
                {
                    dg_listselfactor.DataSource=ds_factors.Tables[0];
                    dg_factorskala.DataSource=ds_factors.Tables[1];

                    if (ds_factors.Tables[2].Rows.Count>0)
                    {
                        // The total comes from column sumf of the first row of the third result
                        // set. When that set has no rows, the box shows 0 instead of keeping the
                        // old total.
                        tb_smabf.Value=Convert.ToDecimal(mainclass.Nz(ds_factors.Tables[2].Rows[0]["sumf"].ToString(),"0"));
                    }
                    else
                    {
                        tb_smabf.Value=0;
                    }
                }
            }
            catch (SqlException x)
            {
                // SQL errors are shown to the user and also logged, tagged with the procedure name
                // and the @st value "3". Other exceptions are only logged.
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "rep_selfactor_sp", extention.setlenformsg(x.Message), "3");
            }
            catch (Exception x)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_dgselfactor()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so the connection is released even when Fill
                // throws.
                cn.Close();
            }
        }

        private void copyfactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            // KeyPreview lets the form's KeyDown handler see Escape before the focused control
            // does, so Escape closes the form from any field.
            KeyPreview = true;

            rpti.userset(); 

            // Saved grid layouts are restored only when the global grid_setting switch is on.
            // Otherwise the designer layouts stay in use.
            if(globalvarable.grid_setting){
                dg_listselfactor.LoadComponentSettings();
                dg_factorskala.LoadComponentSettings();
            }

            // Calls run_sp.selfactor_sp with a zero serial and mode 4 when the form opens, before
            // any serial is entered, and ignores its boolean result.
            run_sp.selfactor_sp(0, 4);
        }

        private void copyfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void copyfactor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;

                // Enter is caught at form level but does nothing. The serial box handles Enter
                // itself in tb_shfactor_copyf_KeyDown.
                case Keys.Enter:
                    break;
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_castcopy_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void dg_castcopy_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click opens the grid settings window for dg_listselfactor, the same as
        /// dg_listselfactor_MouseClick does.
        /// </summary>
        private void dg_castcopy_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listselfactor);
                f.Show();
            }
        }

        private void tb_shfactor_copyf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key keeps Enter out of the text box, and focus then moves to the
                // load button.
                e.SuppressKeyPress = true;
                btn_vorod.Focus();
            }
        }

        private void chbx_chknumb_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dg_listselfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any user sorting on the grid through myclass.s.remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_listselfactor);

            if (e.KeyCode == Keys.Delete)
            {
                // The guard skips an empty grid. The id and globalid of the current row are both
                // passed to the delete call, and then both grids and the total are rebuilt from
                // the database.
                if (dg_listselfactor.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_listselfactor.GetRow().Cells["id"].Value);
                    long globalid = Convert.ToInt64(dg_listselfactor.GetRow().Cells["globalid"].Value);
                    run_sp.del_selfactor(id,globalid);
                    fill_dgselfactor();
                }
            }
        }

        private void dg_factorskala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_factorskala);
        }

        private void dg_listselfactor_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listselfactor);
                f.Show();
            }
        }

        private void dg_factorskala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_factorskala);
                f.Show();
            }
        }

        private void btn_vorod_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: empty text, not numeric, not
            // a whole number, run_sp.selfactor_sp mode 1 returning false, then mode 5 returning
            // true. Each failure shows a message and puts focus back on the box. The last four
            // failures also select the text so it can be typed over.
            if (string.IsNullOrEmpty(tb_shfactor.Text))
            {
                MessageBox.Show("لطفا شماره سریال فیش را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
            }
            else if (!mainclass.IsNumeric(tb_shfactor.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا شماره سریال فیش  را با دقت وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();
            }
            else if (!mainclass.isint(tb_shfactor.Text))
            {
                MessageBox.Show(" شماره سریال فیش  نمی تواند اعشاری باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();
            }
            else if (!run_sp.selfactor_sp(Convert.ToInt64(tb_shfactor.Text), 1))
            {
                MessageBox.Show(" این شماره سریال فیش وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();
            }
            else if (run_sp.selfactor_sp(Convert.ToInt32(tb_shfactor.Text), 5))
            {
                MessageBox.Show("این شماره سریال تکراری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor.Focus();
                tb_shfactor.SelectAll();
            }
            else
            {
                // All checks passed, so the text parses as a whole number. The box's MaxLength of
                // 9 keeps it within Int64 range.
                Int64 globalid = Convert.ToInt64(tb_shfactor.Text);
                DataSet ds_factors = new DataSet();
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();

                    var cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "rep_selfactor_sp";
                    cmd.CommandTimeout = 15000;
                    // @st = 2 together with @globalid loads the data for this serial. The
                    // result-set layout is the same as in fill_dgselfactor: list, goods, then the
                    // total row.
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@globalid", globalid);
                    var da = new SqlDataAdapter(cmd);
                    ds_factors.Clear();
                    da.Fill(ds_factors);
                    if (ds_factors.Tables.Count > 0)
                    {
                        dg_listselfactor.DataSource = ds_factors.Tables[0];
                        dg_factorskala.DataSource = ds_factors.Tables[1];
                        if (ds_factors.Tables[2].Rows.Count > 0)
                        {
                            tb_smabf.Value = Convert.ToDecimal(mainclass.Nz(ds_factors.Tables[2].Rows[0]["sumf"].ToString(), "0"));
                        }
                        else
                        {
                            tb_smabf.Value = 0;
                        }
                    }
                }
                catch (SqlException x)
                {
                    MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry for this path is tagged with @st value "2", so it can be told
                    // apart from the reload path in fill_dgselfactor.
                    run_sp.set_exception_log(Name, "rep_selfactor_sp", extention.setlenformsg(x.Message), "2");
                }
                catch (Exception x)
                {
                    run_sp.set_exception_log(Name, "no_sp,btn_vorod_Click()", extention.setlenformsg(x.Message), "");
                }
                finally
                {
                    cn.Close();
                }
                // The box is cleared and focused after the load whether it succeeded or failed,
                // ready for the next serial. Failed validations above keep their text instead.
                tb_shfactor.Text = "";
                tb_shfactor.Focus();
            }
        }

        private void tb_smab_Click(object sender, EventArgs e)
        {

        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // Nothing happens when the goods grid is empty. No report is loaded and no message is
            // shown.
            if (dg_factorskala.RowCount>0)
            {
                StiReport report = new StiReport();

                //خواندن تنظيمات در هنگام چاپ گزارشات
                RptClass myrpt = new RptClass();
                DataTable dt_title= myrpt.Get_title();

                string txt_title1 = "";
                string txt_title2 = "";
                // If the settings query returns no rows, both report titles stay empty strings
                // rather than failing.
                if (dt_title.Rows.Count > 0)
                {
                    txt_title1 = dt_title.Rows[0]["title1"].ToString();
                    txt_title2 = dt_title.Rows[0]["title2"].ToString();
                }

                try
                {
                    // Stops with a message when repselfactor.mrt is missing from the Stimulsoft
                    // reports path, before any load is attempted.
                    if (!objstimal.isReportExists("repselfactor.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست repselfactor.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string rptpath = main.getStimulReportsPath() + "repselfactor.mrt";
                    report.Load(rptpath);

                    // The report is scanned for components named txt_title1 and txt_title2, and
                    // their text is replaced with the titles read above. Each is cast to StiText,
                    // so a component with one of these names must be a text component, or the cast
                    // throws into the catch below.
                    foreach (StiComponent c in report.GetComponents())
                    {
                        if (c.Name == "txt_title1")
                            ((StiSimpleText)((StiText)(c))).Text = txt_title1;
                        if (c.Name == "txt_title2")
                            ((StiSimpleText)((StiText)(c))).Text = txt_title2;
                    }

                    //ساخت جدول و پاس کردن آن به متغير برای انتقال به گزارش
                    // ايجاد جدول چاپ گزارش
                    DataTable factorskala = main.get_data_with_sort(dg_factorskala);
                    // A null table skips registration, and the report is then printed without this
                    // data.
                    if(factorskala!=null)
                        report.RegData(factorskala);

                    //پاس کردن برخي مشخصه ها به گزارش
                    printer_Option.Set_Stimuls_printer_Option1(report);
                  
                    //فراخواني گزارش
                    if (shiftstate == 1)
                    {
                        this.shiftstate = 0;
                        frm_PrintDialog f = new frm_PrintDialog(report);
                        myclass.s.showf(f);

                    }
                    else
                    {
                        // In direct mode, printing goes ahead only when printer_Option.IPC() is
                        // positive. Otherwise nothing is printed and no message is shown.
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                }
                catch(Exception x)
                {
                    // Any failure during load, binding or printing ends up here, with a
                    // printer-settings message and a log entry.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,bt_print_Click()", extention.setlenformsg(x.Message), "");
                }
            }
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved before myclass.s.frm_close
        /// runs in copyfactor_FormClosed.
        /// </summary>
        private void Report_selectivefactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The Enter and Leave handlers of cchar, tb_smabf and tb_shfactor all pass the control to
        /// myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_smabf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void tb_smabf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void Report_selectivefactor_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }


        /// <summary>
        /// Designer dispose pattern: releases the components container only on an explicit Dispose,
        /// then lets the base Form release the rest.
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
        /// Designer-built layout: tb_shfactor accepts at most 9 characters, tb_smabf is disabled
        /// and holds integer values for display only, both grids are read-only, and only
        /// dg_factorskala shows a total row.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listselfactor_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_selectivefactor));
            Janus.Windows.GridEX.GridEXLayout dg_factorskala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_vorod = new Janus.Windows.EditControls.UIButton();
            this.tb_shfactor = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.cchar = new System.Windows.Forms.TextBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_listselfactor = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_factorskala = new Janus.Windows.GridEX.GridEX();
            this.tb_smabf = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listselfactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factorskala)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_vorod);
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(789, 86);
            this.panel1.TabIndex = 0;
            // 
            // btn_vorod
            // 
            this.btn_vorod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_vorod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_vorod.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_vorod.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_vorod.Location = new System.Drawing.Point(408, 12);
            this.btn_vorod.Name = "btn_vorod";
            this.btn_vorod.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_vorod.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_vorod.ShowFocusRectangle = false;
            this.btn_vorod.Size = new System.Drawing.Size(108, 40);
            this.btn_vorod.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_vorod.TabIndex = 1;
            this.btn_vorod.Tag = "in";
            this.btn_vorod.Text = "ورود اطلاعات فاکتور";
            this.btn_vorod.VisualStyle = Janus.Windows.UI.VisualStyle.ShadowControl;
            this.btn_vorod.Click += new System.EventHandler(this.btn_vorod_Click);
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shfactor.Location = new System.Drawing.Point(557, 11);
            this.tb_shfactor.MaxLength = 9;
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new System.Drawing.Size(108, 21);
            this.tb_shfactor.TabIndex = 0;
            this.tb_shfactor.Tag = "label1,se";
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_copyf_KeyDown);
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(671, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "شماره سریال فیش :";
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(669, 505);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.ShadowControl;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(729, 505);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.ShadowControl;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(454, 525);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(100, 21);
            this.cchar.TabIndex = 24;
            this.cchar.Visible = false;
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.dg_listselfactor);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 58);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 228);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Text = "لیست فاکتورها";
            // 
            // dg_listselfactor
            // 
            this.dg_listselfactor.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listselfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listselfactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.dg_listselfactor.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا " +
                "جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listselfactor_DesignTimeLayout.LayoutString = resources.GetString("dg_listselfactor_DesignTimeLayout.LayoutString");
            this.dg_listselfactor.DesignTimeLayout = dg_listselfactor_DesignTimeLayout;
            this.dg_listselfactor.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_listselfactor.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listselfactor.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listselfactor.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listselfactor.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listselfactor.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listselfactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listselfactor.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listselfactor.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_listselfactor.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listselfactor.Location = new System.Drawing.Point(3, 20);
            this.dg_listselfactor.Name = "dg_listselfactor";
            this.dg_listselfactor.RecordNavigator = true;
            this.dg_listselfactor.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listselfactor.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listselfactor.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listselfactor.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listselfactor.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listselfactor.Size = new System.Drawing.Size(786, 205);
            this.dg_listselfactor.TabIndex = 0;
            this.dg_listselfactor.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_listselfactor.TotalRowFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.dg_listselfactor.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_listselfactor.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Diagonal;
            this.dg_listselfactor.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Maroon;
            this.dg_listselfactor.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listselfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_listselfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listselfactor_KeyDown);
            this.dg_listselfactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listselfactor_MouseClick);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.dg_factorskala);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 286);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(792, 213);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "لیست کالا ها";
            // 
            // dg_factorskala
            // 
            this.dg_factorskala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factorskala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_factorskala.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا" +
                " جهت گروه بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_factorskala_DesignTimeLayout.LayoutString = resources.GetString("dg_factorskala_DesignTimeLayout.LayoutString");
            this.dg_factorskala.DesignTimeLayout = dg_factorskala_DesignTimeLayout;
            this.dg_factorskala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factorskala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_factorskala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factorskala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_factorskala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_factorskala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_factorskala.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_factorskala.Location = new System.Drawing.Point(3, 17);
            this.dg_factorskala.Name = "dg_factorskala";
            this.dg_factorskala.RecordNavigator = true;
            this.dg_factorskala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factorskala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_factorskala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factorskala.Size = new System.Drawing.Size(786, 193);
            this.dg_factorskala.TabIndex = 0;
            this.dg_factorskala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_factorskala.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_factorskala.TotalRowFormatStyle.BackColor = System.Drawing.Color.Silver;
            this.dg_factorskala.TotalRowFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_factorskala.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Diagonal;
            this.dg_factorskala.TotalRowFormatStyle.ForeColor = System.Drawing.Color.Maroon;
            this.dg_factorskala.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_factorskala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_factorskala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_factorskala_KeyDown);
            this.dg_factorskala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_factorskala_MouseClick);
            // 
            // tb_smabf
            // 
            this.tb_smabf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_smabf.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_smabf.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_smabf.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_smabf.Enabled = false;
            this.tb_smabf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_smabf.ForeColor = System.Drawing.Color.Maroon;
            this.tb_smabf.Location = new System.Drawing.Point(3, 530);
            this.tb_smabf.Name = "tb_smabf";
            this.tb_smabf.Size = new System.Drawing.Size(153, 21);
            this.tb_smabf.TabIndex = 34;
            this.tb_smabf.TabStop = false;
            this.tb_smabf.Tag = "label5,ou";
            this.tb_smabf.Text = "0";
            this.tb_smabf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_smabf.Value = 0L;
            this.tb_smabf.ValueType = Janus.Windows.GridEX.NumericEditValueType.Integer;
            this.tb_smabf.Click += new System.EventHandler(this.tb_smab_Click);
            this.tb_smabf.Enter += new System.EventHandler(this.tb_smabf_Enter);
            this.tb_smabf.Leave += new System.EventHandler(this.tb_smabf_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(157, 533);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "جمع مبلغ فروش :";
            // 
            // Report_selectivefactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.tb_smabf);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Report_selectivefactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش انتخابی فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Report_selectivefactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.copyfactor_FormClosed);
            this.Load += new System.EventHandler(this.copyfactor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyfactor_KeyDown);
            this.Resize += new System.EventHandler(this.Report_selectivefactor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listselfactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_factorskala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
