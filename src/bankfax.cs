/*
 * Runs a two-grid form: the top grid lists rows returned by the stored procedure bankfax_sp, and
 * the lower grid shows the rows that run_sp.chkfax returns for the id of the selected top row. The
 * Shown handler checks a permission first, then calls bank_select, which fills the top grid and
 * ends by calling chk_select; chk_select also runs on every selection change of the top grid. The
 * print button fills the Stimulsoft template bankfax.mrt with title texts and the lower grid's
 * data. The shared shiftState flag then decides whether a print dialog opens or the report prints
 * directly. Grid settings are loaded on Load and form settings are saved on FormClosing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

using Stimulsoft.Report;




namespace CYVELIN
{ 
    public class bankfax : orginal1 
    {
        string sstr;
        /// <summary>
        /// One connection is shared by the form; bank_select opens it and closes it in its finally
        /// block, so it is closed again between calls.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        int st = 0 ;
        /// <summary>
        /// Set to true by a Shift press in bankfax_KeyDown or Bt_print_KeyDown and reset only in
        /// uiButton2_Click, so it stays armed until the next print.
        /// </summary>
        bool shiftState = false; 


        public bankfax()
        {
            InitializeComponent();
        }
        public void bank_select()
        {
            DataSet dt = new DataSet();
            st = 1;
            try
            {
                // Opened inside the try so an open failure is caught and logged like a query
                // failure.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bankfax_sp";
                // The value is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);


            }
            catch (SqlException s)
            {
                // SQL errors are shown to the user and logged; other exceptions below are logged
                // without a message box.
                MessageBox.Show(s.Message.setlenformsg(),"نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);


                run_sp.set_exception_log(this.Name, "tfsts_sp", s.Message.setlenformsg(), "1");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_select()", ee.Message.setlenformsg() , "");
            }
            finally
            {
                conn.Close();
            }
            // After a failure the DataSet has no tables, so the top grid keeps its previous data
            // source.
            if (dt.Tables.Count > 0)
                dg_bankbankfax.DataSource = dt.Tables[0];
            // chk_select runs even when loading failed, and then works from whatever row the top
            // grid still holds.
            dt.Dispose(); chk_select();
        }


        

        public void chk_select()
        {
            DataSet dt = new DataSet();
            // With an empty top grid, the lower grid is not touched and keeps its last rows.
            if (dg_bankbankfax.RecordCount > 0)
            {
                // The current top row's id cell is passed through mainclass.Nz with "0" as its
                // fallback and then converted, so id "12" queries chkfax(12).
                dt.Clear(); dt = run_sp.chkfax(Convert.ToInt32(mainclass.Nz(dg_bankbankfax.GetRow().Cells["id"].Value.ToString(), "0")));
                // Only the first table of the returned DataSet is shown.
                dg_listbankfax.DataSource = dt.Tables[0];
                if (dg_listbankfax.RecordCount > 0)
                {
                    // Moves the current column to index 4, and does so only when rows exist.
                    dg_listbankfax.Col = 4;
                }
            }
        }
        private void bankfax_Shown(object sender, EventArgs e)
        {
            // Without permission 6 the form closes before bank_select runs, so no query is made.
            if (!mainclass.cup(6))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                Close();
                return;
            }

            bank_select();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bankfax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (e.KeyCode == Keys.Control)
            {
                dg_bankbankfax.Focus();
            }
            // Shift is recorded here and not cleared on key release.
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftState = true;
            }
        }
        private void dg_bank_SelectionChanged(object sender, EventArgs e)
        {

            // Keeps the lower grid in step with the selected top row.
            chk_select();

        }

        private void dg_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Tab) dg_listbankfax.Focus();
            // Pause clears any sorting the user applied to the top grid.
            if(e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_bankbankfax);
        }

        

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
             
        } 

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void Bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void dg_list_FormattingRow(object sender, RowLoadEventArgs e)
        {
            
        }

        private void Bt_print_Click(object sender, EventArgs e)
        {

        }

        private void dg_bank_Enter(object sender, EventArgs e)
        {
            // dg_e and dg_l are called in pairs as focus enters and leaves each grid.
            myclass.s.dg_e(dg_bankbankfax);
        }

        private void dg_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_bankbankfax);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listbankfax);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {

        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {

        }

        private void Bt_print_Enter(object sender, EventArgs e)
        {

        }
        private void Bt_print_Leave(object sender, EventArgs e)
        {

        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {

        }
        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {

        }

        private void bankfax_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved grid layouts are applied only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_listbankfax.LoadComponentSettings();
                dg_bankbankfax.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
        }

        private void bankfax_Leave(object sender, EventArgs e)
        {

        }

        private void label2_Enter(object sender, EventArgs e)
        {

        }

        private void label2_Leave(object sender, EventArgs e)
        {
            
        }

        private void dg_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
               
                // A right click opens the settings form without blocking this one, bound to the
                // clicked grid.
                frmgridxsetting fr = new frmgridxsetting(dg_bankbankfax);
                fr.Show();
            }
        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr = new frmgridxsetting(dg_listbankfax);
                fr.Show();
            }
        }

        private void bankfax_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing, which has already saved the form settings.
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
           
        }



        private void Bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = true;
        }

        private void bankfax_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        { 
            
            // Printing needs a selected top row, because the bank name is read from it.
            if (dg_bankbankfax.RowCount <= 0) return;


            string title1 = "", title2 = "", bnam = "";
            bnam = dg_bankbankfax.GetRow().Cells["nam"].Value.ToString();

            RptClass printRpt = new RptClass();
            DataTable dt = printRpt.Get_title();
            // The printed data comes from the lower grid through main.get_data_with_sort, not from
            // the database.
            DataTable dt2 = main.get_data_with_sort(dg_listbankfax);


            // If no title row exists, both titles print empty.
            if (dt.Rows.Count > 0)
            {
                title1 = dt.Rows[0]["title1"].ToString();
                title2 = dt.Rows[0]["title2"].ToString();
            }
            try
            {
                // The template is checked before loading, and the method returns with a message if
                // it is missing.
                if (!objstimal.isReportExists("bankfax.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست bankfax.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                           , MessageBoxDefaultButton.Button1
                           , MessageBoxOptions.RightAlign);
                    return;
                }


                StiReport Report = new StiReport();
                string Filename = main.getStimulReportsPath() + "bankfax.mrt";
                Report.Load(Filename);
                
                // Text components are matched by name; any other component name is left unchanged.
                foreach (Stimulsoft.Report.Components.StiComponent stx in Report.GetComponents())
                {
                    if (stx.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)stx).Text = title1;
                    else if (stx.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)stx).Text = title2;

                    if (stx.Name == "txt_banknam") ((Stimulsoft.Report.Components.StiText)stx).Text = bnam;
                    // The print date is filled from mainclass.ShamsiDateNow at print time.
                    if (stx.Name == "txt_date_now") ((Stimulsoft.Report.Components.StiText)stx).Text = mainclass.ShamsiDateNow();

                }


                // Registers the lower grid's table as the report's data source before the printer
                // options are applied.
                Report.RegData(dt2);
                printer_Option.Set_Stimuls_printer_Option1(Report);

                // The flag is cleared before the dialog opens, so the next print goes the direct
                // route unless Shift is pressed again.
                if (shiftState)
                {

                    shiftState = false;
                    frm_PrintDialog x = new frm_PrintDialog(Report);
                    myclass.s.showf(x);
                }

                else
                {

                    // The direct print runs only when printer_Option.IPC() is above zero;
                    // otherwise nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        // Suppresses the printer dialog for the direct print.
                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();
                    }
                }

            }

            catch (Exception ex)
            {

                // Errors from loading, filling or printing the report are all shown and logged
                // under btn_print_Click.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error
                       , MessageBoxDefaultButton.Button1
                       , MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_Click()", ex.Message.setlenformsg(), "");
            }

            

        }

        private void uiButton1_Click(object sender, EventArgs e) 
        {
            
            // Passes the lower grid to myclass.s.sendToExcell.
            myclass.s.sendToExcell(dg_listbankfax);
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiButton4_Click(object sender, EventArgs e) 
        {

            helpsaba.show(this);
        }

        
        private void bankfax_Resize(object sender, EventArgs e)
        {
            // Called on every resize of the form.
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX dg_bankbankfax;
        private Janus.Windows.GridEX.GridEX dg_listbankfax;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;

        /// <summary>
        /// Disposes the designer's component container before the base form's own disposal.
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
        /// Creates the two grids and four buttons and reads each grid's column layout from the
        /// form's resources. It also wires every event handler named above, so a handler that is
        /// not attached here never runs.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_bankbankfax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bankfax));
            Janus.Windows.GridEX.GridEXLayout dg_listbankfax_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_bankbankfax = new Janus.Windows.GridEX.GridEX();
            this.dg_listbankfax = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankbankfax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbankfax)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_bankbankfax
            // 
            this.dg_bankbankfax.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankbankfax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_bankbankfax.BackColor = System.Drawing.Color.White;
            dg_bankbankfax_DesignTimeLayout.LayoutString = resources.GetString("dg_bankbankfax_DesignTimeLayout.LayoutString");
            this.dg_bankbankfax.DesignTimeLayout = dg_bankbankfax_DesignTimeLayout;
            this.dg_bankbankfax.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankbankfax.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bankbankfax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankbankfax.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankbankfax.GroupByBoxVisible = false;
            this.dg_bankbankfax.Location = new System.Drawing.Point(6, 2);
            this.dg_bankbankfax.Name = "dg_bankbankfax";
            this.dg_bankbankfax.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankbankfax.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_bankbankfax.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankbankfax.Size = new System.Drawing.Size(927, 207);
            this.dg_bankbankfax.TabIndex = 0;
            this.dg_bankbankfax.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bankbankfax.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.dg_bankbankfax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankbankfax.SelectionChanged += new System.EventHandler(this.dg_bank_SelectionChanged);
            this.dg_bankbankfax.Enter += new System.EventHandler(this.dg_bank_Enter);
            this.dg_bankbankfax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bank_KeyDown);
            this.dg_bankbankfax.Leave += new System.EventHandler(this.dg_bank_Leave);
            this.dg_bankbankfax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            // 
            // dg_listbankfax
            // 
            this.dg_listbankfax.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listbankfax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_listbankfax.BackColor = System.Drawing.Color.White;
            this.dg_listbankfax.ColumnAutoResize = true;
            dg_listbankfax_DesignTimeLayout.LayoutString = resources.GetString("dg_listbankfax_DesignTimeLayout.LayoutString");
            this.dg_listbankfax.DesignTimeLayout = dg_listbankfax_DesignTimeLayout;
            this.dg_listbankfax.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_listbankfax.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listbankfax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listbankfax.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listbankfax.GroupByBoxVisible = false;
            this.dg_listbankfax.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listbankfax.Location = new System.Drawing.Point(6, 215);
            this.dg_listbankfax.Name = "dg_listbankfax";
            this.dg_listbankfax.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listbankfax.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listbankfax.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listbankfax.Size = new System.Drawing.Size(927, 280);
            this.dg_listbankfax.TabIndex = 1;
            this.dg_listbankfax.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listbankfax.ThemedAreas = Janus.Windows.GridEX.ThemedArea.None;
            this.dg_listbankfax.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listbankfax.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listbankfax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listbankfax.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listbankfax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listbankfax.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listbankfax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.BackColor = System.Drawing.Color.White;
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(809, 501);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 48;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton2.BackColor = System.Drawing.Color.White;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ForeColor = System.Drawing.Color.Black;
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(869, 501);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 47;
            this.uiButton2.Tag = "pr";
            this.uiButton2.Text = "چاپ";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton3.BackColor = System.Drawing.Color.White;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton3.ForeColor = System.Drawing.Color.Black;
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton3.Location = new System.Drawing.Point(749, 501);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(60, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 49;
            this.uiButton3.Tag = "ex";
            this.uiButton3.Text = "خروج";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.uiButton4.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton4.Location = new System.Drawing.Point(6, 501);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.ShowFocusRectangle = false;
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton4.TabIndex = 60;
            this.uiButton4.Tag = "help";
            this.uiButton4.Text = "راهنما";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // bankfax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(935, 564);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.dg_bankbankfax);
            this.Controls.Add(this.dg_listbankfax);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "bankfax";
            this.Text = "چكهاي در جریان وصول";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bankfax_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bankfax_FormClosed);
            this.Load += new System.EventHandler(this.bankfax_Load);
            this.Shown += new System.EventHandler(this.bankfax_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bankfax_KeyDown);
            this.Leave += new System.EventHandler(this.bankfax_Leave);
            this.Resize += new System.EventHandler(this.bankfax_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankbankfax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listbankfax)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
