/*
 * Shows a ranking grid filled from the stored procedure ranking_company_sp for a date range, a
 * ranking type and a checkbox flag, and prints it through a Stimulsoft report or sends it to
 * Excel. On load the form fills both date boxes with mainclass.ShamsiDateNow, copies them into the
 * hidden boxes t1 and t2, runs the stored procedure reprice_buy, and fills the ranking-type combo
 * from ranking_type_sp with nothing selected. Leaving the end-date box or the combo, or toggling
 * the checkbox, calls filldg. filldg queries only once both dates pass main.isdatep and a type is
 * chosen. The hidden t1 and t2 carry the dates that filldg turns into DateTime parameters, so the
 * Leave handlers must set them before filldg reads them.
 */
using Janus.Windows.GridEX;
using System ;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public class frmRanking_company : System.Windows.Forms.Form
    {
        #region controls
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIComboBox cmb_ranking_type;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_ranking_company;
        /// <summary>
        /// Hidden boxes (Visible is false) that hold mainclass.ToSmalMiladiDate of the two visible
        /// dates. filldg passes their text to Convert.ToDateTime, and each is blanked whenever its
        /// visible date is empty or rejected.
        /// </summary>
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private CheckBox checkBox1;
        private Janus.Windows.EditControls.UIButton btn_help;
        #endregion
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when a key is pressed on the print button with Shift held.
        /// bt_print_Click then opens the print dialog instead of printing directly, and resets it
        /// to 0. Nothing else clears it, so a Shift key press followed later by a mouse click still
        /// takes the dialog branch.
        /// </summary>
        int shiftstate = 0;


        /// <summary>
        /// Designer container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region constractors
        public frmRanking_company()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion
        #region Envents
        #region Days
        private void tb_az_date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        
        }

        /// <summary>
        /// Validates the start date on focus loss. An empty box, or one whose main.machdate form
        /// fails main.isdatep, shows a message, takes focus back and clears t1. A valid value is
        /// written back in its main.machdate form and copied into t1. Unlike the end-date handler
        /// it does not refresh the grid, so a new start date takes effect on the next filldg call.
        /// </summary>
        private void tb_az_date_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_az_date.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                t1.Text = "";
            }
            else
            {
                string s = main.machdate(tb_az_date.Text);
                if (main.isdatep(s) == false)
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    t1.Text = "";

                }
                else
                {
                    t1.Text = mainclass.ToSmalMiladiDate(s);
                    // Writing s back leaves the box holding exactly the string that passed
                    // main.isdatep, which filldg checks again.
                    tb_az_date.Text = s;
                    CYVELIN.myclass.s.tb_lw(tb_az_date);
                }
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// Same validation as the start date, but a valid end date is copied into t2 and then
        /// filldg runs.
        /// </summary>
        private void tb_ta_date_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            if (string.IsNullOrEmpty(tb_ta_date.Text))
            {
                MessageBox.Show("لطفا تاریخ انتها را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                t2.Text = "";
            }
            else
            {
                string s = main.machdate(tb_ta_date.Text);
                if (main.isdatep(s) == false)
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    tb_ta_date.SelectAll();
                    t2.Text = "";

                }
                else
                {

                    // Must come before filldg, which converts t2.Text to a DateTime.
                    t2.Text = mainclass.ToSmalMiladiDate(s);
                    tb_ta_date.Text = s;
                    filldg();
                    CYVELIN.myclass.s.tb_lw(tb_ta_date);
                }
            }
        }
        #endregion Days

        private void cmb_ranking_type_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Refreshes the grid when the combo loses focus with an item selected. With no selection
        /// it returns before filldg and leaves the current grid as it is.
        /// </summary>
        private void cmb_ranking_type_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (cmb_ranking_type.SelectedIndex == -1)
            {
                return;
            }

            if (cmb_ranking_type.Text != "")
            {
                if (cmb_ranking_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع رتبه بندی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    
                    cmb_ranking_type.Focus();

                    return;
                }
            }

            filldg();
        }

        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion
        #region Functions
        /// <summary>
        /// Reloads the grid from ranking_company_sp. It returns silently, leaving the previous rows
        /// in place, when either visible date is empty, no ranking type is selected, or either date
        /// fails main.isdatep, so any input change can call it freely.
        /// </summary>
        private void filldg()
        {
            if (string.IsNullOrEmpty(tb_az_date.Text) || string.IsNullOrEmpty(tb_ta_date.Text))
            {
                return;
            }
            if (cmb_ranking_type.SelectedIndex == -1)
            {
                return;
            }

            if (!main.isdatep(tb_az_date.Text))
            {
                return;
            }
            else
            {
           
                if (!main.isdatep(tb_ta_date.Text))
                {
                    return; 
                }
            }

            SqlConnection cn = new SqlConnection(mainclass.ConString());

                DataSet ds = new DataSet();



                try
                {
                    
                    cn.Open();


                    SqlCommand cm = cn.CreateCommand();

                    cm.CommandText = "ranking_company_sp";
                    // CommandTimeout is in seconds, so 15000 allows about 4.2 hours (15000 / 3600)
                    // for the procedure.
                    cm.CommandTimeout = 15000;

                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    // @st takes the combo's ValueMember column stutsp, bound in
                    // select_cbrank_type. @date1 and @date2 come from the hidden t1 and t2, not
                    // the visible boxes. @avma_st is 1 when checkBox1 is checked and 0 otherwise.
                    // Convert.ToDateTime throws FormatException on text it cannot parse, which
                    // lands in the general catch below.
                    cm.Parameters.AddWithValue("@st", Convert.ToInt32(cmb_ranking_type.SelectedValue));
                    cm.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                    cm.Parameters.AddWithValue("@date2", Convert.ToDateTime(t2.Text));
                    cm.Parameters.AddWithValue("@avma_st", checkBox1.Checked == true ? 1 : 0);
                    SqlDataAdapter adp = new SqlDataAdapter(cm);
                    ds.Clear();
                    adp.Fill(ds);

                    // Only the first result set is bound; any further tables the procedure returns
                    // are ignored.
                    dg_ranking_company.DataSource = ds.Tables[0];

                }
                catch (SqlException es)
                {
                    // SQL errors are both shown and logged under the procedure name; other errors
                    // are only logged, with no message to the user.
                    MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "ranking_company_sp", extention.setlenformsg(es.Message), "");
                    return;
                }

                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
                    return;
                }
                finally
                {
                    // Runs on every path, including the returns in both catch blocks, so the
                    // connection is closed each time.
                    cn.Close();
                }
        }

        private void select_cbrank_type()
        {
            int stutmax=2;
        SqlConnection cn = new SqlConnection(mainclass.ConString());

                DataSet ds = new DataSet();



                try
                {
                    
                    cn.Open();


                    SqlCommand cm = cn.CreateCommand();

                    cm.CommandText = "ranking_type_sp";
                    cm.CommandTimeout = 15000;

                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@st", stutmax);
                    SqlDataAdapter adp = new SqlDataAdapter(cm);
                    ds.Clear();
                    adp.Fill(ds);



                }
                catch (SqlException es)
                {
                    MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "ranking_type_sp", extention.setlenformsg(es.Message), "1");
                }

                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,select_cbrank_type()", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    cn.Close();
                }

                cmb_ranking_type.DataSource = ds.Tables[0];
                cmb_ranking_type.DisplayMember = "nam";
                cmb_ranking_type.ValueMember = "stutsp";
                cmb_ranking_type.SelectedIndex = -1;

        }


        #endregion
        #region Load
        /// <summary>
        /// Load order matters: the date boxes and t1/t2 are set before select_cbrank_type, so
        /// filldg has dates once a type is picked. A reprice_buy failure is reported but does not
        /// stop the load. KeyPreview is set so frmRanking_prc_KeyDown sees Escape and Return before
        /// the focused control.
        /// </summary>
        private void frmRanking_prc_Load(object sender, System.EventArgs e)
        {
         	rpti.userset();
            if (globalvarable.grid_setting)
            {

                this.dg_ranking_company.LoadComponentSettings();
            }

            this.tb_az_date.Text = mainclass.ShamsiDateNow();
            this.tb_ta_date.Text = mainclass.ShamsiDateNow();
            this.t1.Text = mainclass.ToSmalMiladiDate(this.tb_az_date.Text);
            this.t2.Text = mainclass.ToSmalMiladiDate(this.tb_ta_date.Text);


                SqlConnection cn = new SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    SqlCommand cm = cn.CreateCommand();

                    cm.CommandType = System.Data.CommandType.StoredProcedure;

                    cm.CommandText = "reprice_buy";
                    cm.CommandTimeout = 15000;

                    cm.ExecuteNonQuery();
                }
                catch (SqlException es)
                {
                    MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "reprice_buy", extention.setlenformsg(es.Message), "");
                }

                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,run_reprice_buy", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    cn.Close();
                }

            this.select_cbrank_type();
            myclass.s.frm_load(this);
            KeyPreview = true;

            // When mainclass.cup(363) returns false, the sumkharid column from the grid layout is
            // hidden.
            if (!mainclass.cup(363))
            {
                dg_ranking_company.RootTable.Columns["sumkharid"].Visible = false;
            }

        }
        #endregion
        private void frmRanking_prc_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// With KeyPreview on, Escape closes the form from any control. Return becomes Tab, so
        /// Enter moves focus on and fires the Leave validation of the box being left.
        /// </summary>
        private void frmRanking_prc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;

            }//end switch
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window.
        /// </summary>
        private void dg_ranking_prc_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting test = new frmgridxsetting(dg_ranking_company);
                test.Show();
            }
        }

        /// <summary>
        /// Loads RankingcompanyReport.mrt from the reports path. It sets the title texts from the
        /// first row of RptClass.Get_title (empty strings if there are no rows), the two date texts
        /// as typed, and the ranking type's display text. It then registers the grid's data from
        /// main.get_data_with_sort. Any exception, including a failed cast of a named component to
        /// StiText, is shown and logged.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                RptClass p = new RptClass();
                System.Data.DataTable dt2 = p.Get_title();
                string title1 = "", title2 = "";
                if (dt2.Rows.Count > 0)
                {
                    title1 = dt2.Rows[0]["title1"].ToString();
                    title2 = dt2.Rows[0]["title2"].ToString();
                }

                string azdate = tb_az_date.Text;
                string tadate = tb_ta_date.Text;
                string ranktype = cmb_ranking_type.Text;

                if (!objstimal.isReportExists("RankingcompanyReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست RankingcompanyReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return;
                }
                string path = main.getStimulReportsPath() + "RankingcompanyReport.mrt";


                report.Load(path);
                // Components are matched by exact name; a name missing from the template leaves
                // that value unset.
                foreach (Stimulsoft.Report.Components.StiComponent ss in report.GetComponents())
                {
                    if (ss.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ss).Text = title1;
                    if (ss.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ss).Text = title2;
                    if (ss.Name == "txt_azdate") ((Stimulsoft.Report.Components.StiText)ss).Text = azdate;
                    if (ss.Name == "txt_tadate") ((Stimulsoft.Report.Components.StiText)ss).Text = tadate;
                    if (ss.Name == "txt_ranktype") ((Stimulsoft.Report.Components.StiText)ss).Text = ranktype;
                }

                System.Data.DataTable dt = main.get_data_with_sort(dg_ranking_company);

                report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report);
                

                // Example: a Shift key press on the button sets shiftstate to 1, so the next click
                // opens frm_PrintDialog and resets it. A later click goes to the direct branch,
                // which prints without a dialog only when printer_Option.IPC() is above zero and
                // otherwise does nothing.
                if (shiftstate == 1)
                {
                    shiftstate = 0;

                    frm_PrintDialog f2 = new frm_PrintDialog(report);
                    myclass.s.showf(f2);

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

      
        private void bt_print_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift == true)
                shiftstate = 1;
        }

        /// <summary>
        /// Pause clears the grid's sorting through myclass.s.remove_gridex_sorts.
        /// </summary>
        private void dg_ranking_prc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_ranking_company);
        }

        private void btn_send_Click(object sender, System.EventArgs e)
        {
            myclass.s.sendToExcell(dg_ranking_company);
        }

        /// <summary>
        /// Settings are saved here in FormClosing, which runs before FormClosed calls
        /// myclass.s.frm_close.
        /// </summary>
        private void frmRanking_prc_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            filldg();
        }

        /// <summary>
        /// Each Enter and Leave handler forwards to myclass.s.enter or leave. The date and combo
        /// Leave handlers call leave before validating.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
    
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ranking_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRanking_company_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        #region Windows Forms Designer
        /// <summary>
        /// Designer layout: the date boxes, checkbox and combo sit in a group box docked at the
        /// top. The grid fills the middle with a fixed total row at the bottom, and the hidden t1
        /// and t2 sit near the buttons. Editing and automatic sorting are off on the grid. Its
        /// column layout is read from a resource string, so columns such as sumkharid are defined
        /// there.
        /// </summary>
        private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout GridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRanking_company));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.cmb_ranking_type = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_ranking_company = new Janus.Windows.GridEX.GridEX();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ranking_company)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox1);
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ta_date);
            this.uiGroupBox1.Controls.Add(this.cmb_ranking_type);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(792, 101);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "دوره زمانی";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(292, 27);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox1.Size = new System.Drawing.Size(252, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "عوارض ومالیات بخشی از قیمت در نظر گرفته شود";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(610, 25);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(105, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(721, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "تا تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(721, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(610, 57);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(105, 21);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // cmb_ranking_type
            // 
            this.cmb_ranking_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ranking_type.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_ranking_type.Location = new System.Drawing.Point(283, 57);
            this.cmb_ranking_type.Name = "cmb_ranking_type";
            this.cmb_ranking_type.Size = new System.Drawing.Size(143, 21);
            this.cmb_ranking_type.TabIndex = 3;
            this.cmb_ranking_type.Tag = "label5,se";
            this.cmb_ranking_type.Leave += new System.EventHandler(this.cmb_ranking_type_Leave);
            this.cmb_ranking_type.Enter += new System.EventHandler(this.cmb_ranking_type_Enter);
            this.cmb_ranking_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ranking_type_KeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(432, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "نوع رتبه بندی بر اساس :";
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(726, 510);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(606, 510);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_ranking_company
            // 
            this.dg_ranking_company.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_ranking_company.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_ranking_company.AutomaticSort = false;
            this.dg_ranking_company.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            GridEXLayout1.LayoutString = resources.GetString("dg_ranking_company_DesignTimeLayout.LayoutString");
            this.dg_ranking_company.DesignTimeLayout = GridEXLayout1;
            this.dg_ranking_company.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_ranking_company.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ranking_company.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ranking_company.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_ranking_company.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ranking_company.FocusStyle = Janus.Windows.GridEX.FocusStyle.None;
            this.dg_ranking_company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_ranking_company.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_ranking_company.GroupByBoxVisible = false;
            this.dg_ranking_company.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_ranking_company.Location = new System.Drawing.Point(6, 107);
            this.dg_ranking_company.Name = "dg_ranking_company";
            this.dg_ranking_company.RecordNavigator = true;
            this.dg_ranking_company.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_ranking_company.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_ranking_company.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_ranking_company.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_ranking_company.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_ranking_company.Size = new System.Drawing.Size(780, 397);
            this.dg_ranking_company.TabIndex = 1;
            this.dg_ranking_company.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_ranking_company.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_ranking_company.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_ranking_company.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_ranking_company.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_ranking_prc_MouseClick);
            this.dg_ranking_company.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_ranking_prc_KeyDown);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(338, 532);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(27, 21);
            this.t1.TabIndex = 27;
            this.t1.Visible = false;
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(360, 532);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(35, 21);
            this.t2.TabIndex = 26;
            this.t2.Visible = false;
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(666, 510);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(6, 510);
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
            // frmRanking_company
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_ranking_company);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRanking_company";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رتبه بندی تامین کنندگان";
            this.Load += new System.EventHandler(this.frmRanking_prc_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRanking_prc_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRanking_prc_FormClosing);
            this.Resize += new System.EventHandler(this.frmRanking_company_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRanking_prc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_ranking_company)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }

    }
}
