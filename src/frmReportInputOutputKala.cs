/*
 * Shows a goods input and output report for a date range, optionally narrowed to one goods group.
 * On load the form fills the group combo, puts today's Shamsi date in both date boxes, sizes the
 * grid columns and colours columns 2 to 16 in five bands of three. The date boxes are normalised
 * when they lose focus, and Enter moves focus from the start date to the end date and then to the
 * search button. btnSearch_Click runs report_input_output_kala_sp and binds the result to the
 * grid. btnPrint_Click copies the grid rows, each with a row number, into a Stimulsoft report
 * template and shows it in a print dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class frmReportInputOutputKala : CYVELIN.orginal1
    {
        private TextBox tb_ToDate;
        private Label label2;
        private UIGroupBox panel1;
        private UIButton btnSearch;
        private Label label1;
        private TextBox tb_FromDate;
        public GridEX dg_reportInputOutputKala;
        private string startDate = "";
        private string endDate = "";
        private UIButton btnPrint;
        private UIButton btnExit;
        private Label label3;
        private UIComboBox comboBox1;
        private IContainer components = null;
        private UIButton uiButton1;
        private UIButton btn_help;
        private CheckBox op_price;
        public frmReportInputOutputKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs main.machdate on the trimmed text and keeps the result only if main.isdatep accepts
        /// it. On a rejected date the box keeps the typed text, selected for retyping, and focus is
        /// not pulled back.
        /// </summary>
        private void tb_FromDate_Leave(object sender, EventArgs e)
        {
            s.leave(sender);

            string date = tb_FromDate.Text.Trim();
            date = main.machdate(date);
            if (main.isdatep(date))
            {
                tb_FromDate.Text = date;
            }
            else
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_FromDate.SelectAll();
            }
        }



        /// <summary>
        /// Same check as tb_FromDate_Leave, applied to the end date.
        /// </summary>
        private void tb_ToDate_Leave(object sender, EventArgs e)
        {
            s.leave(sender);

            string date = tb_ToDate.Text.Trim();
            date = main.machdate(date);
            if (main.isdatep(date))
            {
                tb_ToDate.Text = date;
            }
            else
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ToDate.SelectAll();
            }
        }


        private void frmReportInputOutputKala_Load(object sender, EventArgs e)
        {
            // Saved grid settings are loaded first, only when globalvarable.grid_setting is on, so
            // the sizing and colours below are applied after them.
            if (globalvarable.grid_setting)
                dg_reportInputOutputKala.LoadComponentSettings();
            s.frm_load(this);
            tb_FromDate.Text = mainclass.ShamsiDateNow();
            tb_ToDate.Text = mainclass.ShamsiDateNow();
            this.KeyPreview = true;
            tb_FromDate.Focus();

            AccessToDB Access1 = new AccessToDB();
            Access1.Select_KalaGroup(comboBox1);
            // Leaves no group selected, so a search made before the user picks one sends @idgroup
            // = 0.
            comboBox1.SelectedIndex = -1;

            // Each column is sized once to its content, with automatic sizing then left off.
            for (int i = 0; i < this.dg_reportInputOutputKala.RootTable.Columns.Count; i++)
            {
                this.dg_reportInputOutputKala.RootTable.Columns[i].AutoSizeMode = ColumnAutoSizeMode.None;
                this.dg_reportInputOutputKala.RootTable.Columns[i].AutoSize();
            }
            // Fixed indices 2 to 16 require the grid layout to have at least 17 columns; each band
            // of three columns gets one colour.
            this.dg_reportInputOutputKala.RootTable.Columns[2].CellStyle.BackColor = System.Drawing.Color.LightBlue;
            this.dg_reportInputOutputKala.RootTable.Columns[3].CellStyle.BackColor = System.Drawing.Color.LightBlue;
            this.dg_reportInputOutputKala.RootTable.Columns[4].CellStyle.BackColor = System.Drawing.Color.LightBlue;

            this.dg_reportInputOutputKala.RootTable.Columns[5].CellStyle.BackColor = System.Drawing.Color.LightYellow;
            this.dg_reportInputOutputKala.RootTable.Columns[6].CellStyle.BackColor = System.Drawing.Color.LightYellow;
            this.dg_reportInputOutputKala.RootTable.Columns[7].CellStyle.BackColor = System.Drawing.Color.LightYellow;

            this.dg_reportInputOutputKala.RootTable.Columns[8].CellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_reportInputOutputKala.RootTable.Columns[9].CellStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_reportInputOutputKala.RootTable.Columns[10].CellStyle.BackColor = System.Drawing.Color.AliceBlue;

            this.dg_reportInputOutputKala.RootTable.Columns[11].CellStyle.BackColor = System.Drawing.Color.LightSeaGreen;
            this.dg_reportInputOutputKala.RootTable.Columns[12].CellStyle.BackColor = System.Drawing.Color.LightSeaGreen;
            this.dg_reportInputOutputKala.RootTable.Columns[13].CellStyle.BackColor = System.Drawing.Color.LightSeaGreen;

            this.dg_reportInputOutputKala.RootTable.Columns[14].CellStyle.BackColor = System.Drawing.Color.LightPink;
            this.dg_reportInputOutputKala.RootTable.Columns[15].CellStyle.BackColor = System.Drawing.Color.LightPink;
            this.dg_reportInputOutputKala.RootTable.Columns[16].CellStyle.BackColor = System.Drawing.Color.LightPink;
        }


        /// <summary>
        /// «مشاهده»: fills the grid with the goods' input, output and stock between the two dates
        /// through report_input_output_kala_sp, for the chosen goods group (0 when none is chosen).
        /// @st is 1 when the goods going out are priced at their sale price (op_price).
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            startDate = tb_FromDate.Text.Trim();
            endDate = tb_ToDate.Text.Trim();
            int idgroup = 0;
            // Both a non-negative index and a non-null value are needed. For example, after load
            // the index is -1, so idgroup stays 0. A value that Convert.ToInt32 cannot parse
            // throws and lands in the general catch below.
            if (comboBox1.SelectedIndex >= 0 && comboBox1.SelectedValue != null)
                idgroup = Convert.ToInt32(comboBox1.SelectedValue);
            System.Data.SqlClient.SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_input_output_kala_sp";
                // The value is in seconds: 15000 s is 250 minutes, or 4 hours 10 minutes.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", op_price.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@date_from", startDate);
                cmd.Parameters.AddWithValue("@date_to", endDate);
                cmd.Parameters.AddWithValue("@idgroup", idgroup);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // A fresh DataTable replaces the grid source on each search; if any step before
                // this throws, the grid keeps the previous results.
                dg_reportInputOutputKala.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "report_input_output_kala_sp", CYVELIN.extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btnSearch_Click", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on success and on failure; closing a connection that never opened does
                // nothing in ADO.NET.
                con.Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The table gets a RowNumber column followed by one column per grid column key, in
                // grid order. With 17 grid columns it has 18 columns, and grid row 0 becomes [1,
                // cell 0, …, cell 16]. Two grid columns sharing a key would make
                // DataTable.Columns.Add throw.
                DataTable dt = new DataTable();
                dt.Columns.Add("RowNumber");
                for (int i = 0; i < this.dg_reportInputOutputKala.RootTable.Columns.Count; i++)
                {
                    dt.Columns.Add(dg_reportInputOutputKala.RootTable.Columns[i].Key);
                }
                for (int x = 0; x < dg_reportInputOutputKala.RowCount; x++)
                {
                    GridEXRow gRow = dg_reportInputOutputKala.GetRow(x);
                    List<object> colvalue = new List<object>();
                    colvalue.Add(x + 1);
                    for (int col = 0; col < gRow.Table.Columns.Count; col++)
                    {
                        colvalue.Add(gRow.Cells[col].Value);
                    }
                    dt.Rows.Add(colvalue.ToArray());
                }
                // The template must exist in the reports path before any report object is created;
                // otherwise printing stops after the message.
                if (!(objstimal.isReportExists("reportInputOutputKala.mrt")))
                {
                    MessageBox.Show("در مسیر موجود نیست reportInputOutputKala.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport mainreport = new Stimulsoft.Report.StiReport();
                string Datareportaddress = main.getStimulReportsPath() + "reportInputOutputKala.mrt";
                mainreport.Load(Datareportaddress);
                // The template is compiled here, its text components are set, and it is compiled
                // again at the later Compile call before RegData registers the copied table.
                mainreport.Compile();

                RptClass rpt = new RptClass();
                DataTable dt0 = rpt.Get_title();
                string title1 = "";
                string title2 = "";
                // If Get_title returns no rows, both title texts stay empty.
                if (dt0.Rows.Count > 0)
                {
                    title1 = dt0.Rows[0]["title1"].ToString();
                    title2 = dt0.Rows[0]["title2"].ToString();
                }
                // Components are matched by exact name; any of the four names absent from the
                // template is simply not filled. Text35 and Text36 get the raw date box texts, not
                // the searched values.
                foreach (Stimulsoft.Report.Components.StiComponent S in mainreport.GetComponents())
                {
                    if (S.Name == "txt_title")  ((Stimulsoft.Report.Components.StiText)S).Text = title1;
                    else if (S.Name == "txt_address") ((Stimulsoft.Report.Components.StiText)S).Text = title2;
                    else if (S.Name == "Text35") ((Stimulsoft.Report.Components.StiText)S).Text = tb_FromDate.Text;
                    else if (S.Name == "Text36") ((Stimulsoft.Report.Components.StiText)S).Text = tb_ToDate.Text;
                }
                mainreport.Compile();
                mainreport.RegData(dt);

                frm_PrintDialog frm = new frm_PrintDialog(mainreport);
                // The report is rendered after the dialog is built from it and before the dialog
                // is shown.
                mainreport.Render();
                s.showf(frm);
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,btnPrint_Click", CYVELIN.extention.setlenformsg(ex.Message), "");
                MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void tb_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus on to the end date; SuppressKeyPress stops the key from reaching
            // the text box.
            if (e.KeyCode == Keys.Enter)
            {
                tb_ToDate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only moves focus to the search button; it does not run the search.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void dg_reportInputOutputKala_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for this grid as a non-modal window.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frmg = new frmgridxsetting(dg_reportInputOutputKala);
                frmg.Show();
            }
        }

        private void tb_ToDate_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_FromDate_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        /// <summary>
        /// Runs before FormClosed, so s.save_form_setting is called before s.frm_close.
        /// </summary>
        private void frmReportInputOutputKala_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void frmReportInputOutputKala_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            s.sendToExcell(dg_reportInputOutputKala);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }


        private void frmReportInputOutputKala_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab through SendKeys, moving to the next control in tab
            // order: after the combo (tab 0) comes the start date (tab 1).
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void op_price_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-Tab handling as comboBox1_KeyDown, moving from the check box (tab 3)
            // to the search button (tab 4).
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires every handler above. Inside the panel the tab order is
        /// group combo, start date, end date, price check box, then search button. The grid layout
        /// comes from a resource string, and btnExit is the CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_reportInputOutputKala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportInputOutputKala));
            this.tb_ToDate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.op_price = new System.Windows.Forms.CheckBox();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_FromDate = new System.Windows.Forms.TextBox();
            this.dg_reportInputOutputKala = new Janus.Windows.GridEX.GridEX();
            this.btnPrint = new Janus.Windows.EditControls.UIButton();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_reportInputOutputKala)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_ToDate
            // 
            this.tb_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ToDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ToDate.Location = new System.Drawing.Point(136, 16);
            this.tb_ToDate.MaxLength = 10;
            this.tb_ToDate.Name = "tb_ToDate";
            this.tb_ToDate.Size = new System.Drawing.Size(129, 22);
            this.tb_ToDate.TabIndex = 2;
            this.tb_ToDate.Tag = "label2,se";
            this.tb_ToDate.Enter += new System.EventHandler(this.tb_ToDate_Enter);
            this.tb_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ToDate_KeyDown);
            this.tb_ToDate.Leave += new System.EventHandler(this.tb_ToDate_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(283, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "تا تاریخ:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.op_price);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.tb_ToDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_FromDate);
            this.panel1.Location = new System.Drawing.Point(8, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(778, 73);
            this.panel1.TabIndex = 0;
            // 
            // op_price
            // 
            this.op_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.op_price.AutoSize = true;
            this.op_price.Location = new System.Drawing.Point(508, 50);
            this.op_price.Name = "op_price";
            this.op_price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.op_price.Size = new System.Drawing.Size(262, 18);
            this.op_price.TabIndex = 3;
            this.op_price.Text = "استفاده از قیمت فروش در خروج از موجودی کالا";
            this.op_price.UseVisualStyleBackColor = true;
            this.op_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.op_price_KeyDown);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(573, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Tag = "label3,se";
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(719, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "گروه کالا:";
            // 
            // btnSearch
            // 
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnSearch.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnSearch.Location = new System.Drawing.Point(6, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnSearch.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnSearch.ShowFocusRectangle = false;
            this.btnSearch.Size = new System.Drawing.Size(60, 60);
            this.btnSearch.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Tag = "sh";
            this.btnSearch.Text = "مشاهده";
            this.btnSearch.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(496, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "از تاریخ:";
            // 
            // tb_FromDate
            // 
            this.tb_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_FromDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_FromDate.Location = new System.Drawing.Point(362, 16);
            this.tb_FromDate.Name = "tb_FromDate";
            this.tb_FromDate.Size = new System.Drawing.Size(129, 22);
            this.tb_FromDate.TabIndex = 1;
            this.tb_FromDate.Tag = "label1,se";
            this.tb_FromDate.Enter += new System.EventHandler(this.tb_FromDate_Enter);
            this.tb_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_FromDate_KeyDown);
            this.tb_FromDate.Leave += new System.EventHandler(this.tb_FromDate_Leave);
            // 
            // dg_reportInputOutputKala
            // 
            this.dg_reportInputOutputKala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_reportInputOutputKala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_reportInputOutputKala.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_reportInputOutputKala.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_reportInputOutputKala_DesignTimeLayout.LayoutString = resources.GetString("dg_reportInputOutputKala_DesignTimeLayout.LayoutString");
            this.dg_reportInputOutputKala.DesignTimeLayout = dg_reportInputOutputKala_DesignTimeLayout;
            this.dg_reportInputOutputKala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_reportInputOutputKala.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_reportInputOutputKala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_reportInputOutputKala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_reportInputOutputKala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_reportInputOutputKala.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_reportInputOutputKala.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_reportInputOutputKala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_reportInputOutputKala.GroupByBoxVisible = false;
            this.dg_reportInputOutputKala.HasEditorsControlStyle = true;
            this.dg_reportInputOutputKala.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_reportInputOutputKala.Location = new System.Drawing.Point(8, 79);
            this.dg_reportInputOutputKala.Name = "dg_reportInputOutputKala";
            this.dg_reportInputOutputKala.RecordNavigator = true;
            this.dg_reportInputOutputKala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_reportInputOutputKala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_reportInputOutputKala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_reportInputOutputKala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_reportInputOutputKala.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_reportInputOutputKala.Size = new System.Drawing.Size(778, 423);
            this.dg_reportInputOutputKala.TabIndex = 1;
            this.dg_reportInputOutputKala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_reportInputOutputKala.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_reportInputOutputKala.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_reportInputOutputKala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_reportInputOutputKala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_reportInputOutputKala_MouseClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnPrint.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnPrint.Location = new System.Drawing.Point(726, 508);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnPrint.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnPrint.ShowFocusRectangle = false;
            this.btnPrint.Size = new System.Drawing.Size(60, 60);
            this.btnPrint.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Tag = "pr";
            this.btnPrint.Text = "چاپ";
            this.btnPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnExit.Location = new System.Drawing.Point(601, 508);
            this.btnExit.Name = "btnExit";
            this.btnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnExit.ShowFocusRectangle = false;
            this.btnExit.Size = new System.Drawing.Size(60, 60);
            this.btnExit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btnExit.TabIndex = 4;
            this.btnExit.Tag = "ex";
            this.btnExit.Text = "خروج";
            this.btnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButton1.Location = new System.Drawing.Point(663, 508);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btn_help.Location = new System.Drawing.Point(8, 508);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmReportInputOutputKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(790, 578);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.dg_reportInputOutputKala);
            this.Controls.Add(this.panel1);
            this.Name = "frmReportInputOutputKala";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "گزارش ورود و خروج کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportInputOutputKala_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReportInputOutputKala_FormClosed);
            this.Load += new System.EventHandler(this.frmReportInputOutputKala_Load);
            this.Resize += new System.EventHandler(this.frmReportInputOutputKala_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_reportInputOutputKala)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
