/*
 * A master and detail form. Its Shown handler first checks a permission through mainclass.cup(96).
 * It then calls the stored procedure view_err_sanad_sp with @st set to 1 to fill the upper grid.
 * Each selection change in that grid calls the same procedure with @st set to 2, plus the selected
 * row's idsanad as @numfact, to fill the lower grid. Both queries share one SqlConnection field
 * that is opened and closed around each call. The remaining handlers route focus, keys, grid
 * settings, Excel export and help through the helper classes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    public class view_err_sanad : orginal1
    {
        Janus.Windows.EditControls.UIButton bt_exit;
        Janus.Windows.GridEX.GridEX dg_kolviewerrsanad;
        Janus.Windows.GridEX.GridEX dg_sanadviewerrsanad;
        Janus.Windows.EditControls.UIButton btn_send;
        Janus.Windows.EditControls.UIButton uiButton1;
        Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Shared by select_sanad and select_kol. Each opens it in try and closes it in finally, so
        /// the two must never overlap: a second Open on an already open connection throws.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private System.ComponentModel.IContainer components = null;
        public view_err_sanad()
        {
            InitializeComponent();
        }

        void select_sanad()
        {
            // Created before the try, so after a failed query the Tables.Count check below sees
            // zero tables and leaves the grid's current data in place.
            DataSet myds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand mycomm = conn.CreateCommand();
                mycomm.CommandText = "view_err_sanad_sp";
                // The timeout is in seconds, as the SqlCommand property defines it.
                mycomm.CommandTimeout = 15000;
                mycomm.CommandType = CommandType.StoredProcedure;
                mycomm.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(mycomm);
                myds.Clear();
                da.Fill(myds);
            }
            catch (System.Data.SqlClient.SqlException sqlex)
            {
                // SqlExceptions are shown to the user and logged with a tag equal to the @st
                // value. Other exceptions are only logged, with no message box.
                MessageBox.Show(sqlex.Message.setlenformsg(), globalvarable.framename, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_err_sanad_sp", sqlex.Message.setlenformsg(), "1"); ;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sanad()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // The DataSource is bound only after finally has closed the connection. If binding
            // raises SelectionChanged and so runs select_kol, that call can open the connection
            // again without conflict.
            if (myds.Tables.Count > 0)
                dg_sanadviewerrsanad.DataSource = myds.Tables[0];
        }
        void select_kol()
        {
            // GetRow on an empty grid would leave nothing to read idsanad from, so with zero
            // records the detail grid keeps its previous contents.
            if (dg_sanadviewerrsanad.RecordCount > 0)
            {
                DataSet myds = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand mycomm = conn.CreateCommand();
                    mycomm.CommandText = "view_err_sanad_sp";
                    mycomm.CommandTimeout = 15000;
                    mycomm.CommandType = CommandType.StoredProcedure;
                    mycomm.Parameters.AddWithValue("@st", 2);
                    // The selected row's idsanad cell is converted to text and trimmed, then
                    // passed as a string whatever its column type.
                    mycomm.Parameters.AddWithValue("@numfact", dg_sanadviewerrsanad.GetRow().Cells["idsanad"].Value.ToString().Trim());
                    SqlDataAdapter da = new SqlDataAdapter(mycomm);
                    myds.Clear();
                    da.Fill(myds);
                }
                catch (System.Data.SqlClient.SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message.setlenformsg(), globalvarable.framename, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "view_err_sanad_sp", sqlex.Message.setlenformsg(), "2"); ;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,select_kol()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }
                if (myds.Tables.Count > 0)
                    dg_kolviewerrsanad.DataSource = myds.Tables[0];
            }
        }


        private void bt_exit_view_err_sanad_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Escape closes the form. Enter is turned into a simulated Tab, so it moves focus to the
        /// next control instead of acting on the current one.
        /// </summary>
        private void view_err_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        private void view_err_sanad_Shown(object sender, EventArgs e)
        {
            // Without permission the form shows a message and closes. The return stops the grids
            // and the query from being loaded.
            if (mainclass.cup(96) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", globalvarable.framename, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close(); return;
            }

            // Grid setup runs before select_sanad, so the first data binding lands on grids that
            // are already configured.
            mainclass.Sel_Gridex(dg_sanadviewerrsanad);
            mainclass.Sel_Gridex(dg_kolviewerrsanad);
            select_sanad();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// This repeats select_kol's own record count check, so an empty upper grid never reaches
        /// it.
        /// </summary>
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadviewerrsanad.RecordCount > 0)
            {
                select_kol();
            }
        }
        /// <summary>
        /// Tab moves focus from the upper grid to the lower grid, and from the lower grid to the
        /// exit button. This gives a fixed focus cycle.
        /// </summary>
        private void dg_sanad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab) dg_kolviewerrsanad.Focus();
        }
        private void dg_kol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab) bt_exit.Focus();
        }
        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_sanadviewerrsanad);
        }
        private void dg_sanad_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_sanadviewerrsanad);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        /// <summary>
        /// Load runs before Shown, so the saved layouts and form settings are in place before any
        /// data is queried.
        /// </summary>
        private void view_err_sanad_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_kolviewerrsanad.LoadComponentSettings();
                dg_sanadviewerrsanad.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
        }
        private void view_err_sanad_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// A right click opens the settings window modelessly, bound to this particular grid.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_sanadviewerrsanad);
                fg.Show();
            }

        }
        private void dg_kol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_kolviewerrsanad);
                fg.Show();
            }

        }
        private void view_err_sanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_sanadviewerrsanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting and then reaches the switch, which has no case for
            // it. Escape and Enter behave as they do at form level.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanadviewerrsanad);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }

        }

        private void dg_kolviewerrsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kolviewerrsanad);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Only the upper grid is exported. The detail rows are not included.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadviewerrsanad);
        }
        /// <summary>
        /// FormClosing comes before FormClosed, so the settings are saved while the form and its
        /// grids still exist.
        /// </summary>
        private void view_err_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }


        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The detail grid is cleared first. Otherwise it would keep rows from the old
            // selection if reloading produces no selection change.
            dg_kolviewerrsanad.DataSource = null;
            select_sanad();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void view_err_sanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, not during finalization.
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
        /// Designer layout and event wiring. The grid column layouts come from the resource
        /// strings, and every handler above is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_kolviewerrsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_err_sanad));
            Janus.Windows.GridEX.GridEXLayout dg_sanadviewerrsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_kolviewerrsanad = new Janus.Windows.GridEX.GridEX();
            this.dg_sanadviewerrsanad = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewerrsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewerrsanad)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(610, 503);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // dg_kolviewerrsanad
            // 
            this.dg_kolviewerrsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kolviewerrsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kolviewerrsanad.AutomaticSort = false;
            dg_kolviewerrsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_kolviewerrsanad_DesignTimeLayout.LayoutString");
            this.dg_kolviewerrsanad.DesignTimeLayout = dg_kolviewerrsanad_DesignTimeLayout;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewerrsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kolviewerrsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kolviewerrsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kolviewerrsanad.GroupByBoxVisible = false;
            this.dg_kolviewerrsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_kolviewerrsanad.Location = new System.Drawing.Point(0, 257);
            this.dg_kolviewerrsanad.Name = "dg_kolviewerrsanad";
            this.dg_kolviewerrsanad.RecordNavigator = true;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kolviewerrsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_kolviewerrsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kolviewerrsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kolviewerrsanad.Size = new System.Drawing.Size(790, 240);
            this.dg_kolviewerrsanad.TabIndex = 1;
            this.dg_kolviewerrsanad.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_kolviewerrsanad.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kolviewerrsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kolviewerrsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_kol_PreviewKeyDown);
            this.dg_kolviewerrsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_MouseClick);
            this.dg_kolviewerrsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kolviewerrsanad_KeyDown);
            // 
            // dg_sanadviewerrsanad
            // 
            this.dg_sanadviewerrsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadviewerrsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadviewerrsanad.AutomaticSort = false;
            dg_sanadviewerrsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadviewerrsanad_DesignTimeLayout.LayoutString");
            this.dg_sanadviewerrsanad.DesignTimeLayout = dg_sanadviewerrsanad_DesignTimeLayout;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewerrsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewerrsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadviewerrsanad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadviewerrsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadviewerrsanad.GroupByBoxVisible = false;
            this.dg_sanadviewerrsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadviewerrsanad.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadviewerrsanad.Name = "dg_sanadviewerrsanad";
            this.dg_sanadviewerrsanad.RecordNavigator = true;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sanadviewerrsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadviewerrsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadviewerrsanad.Size = new System.Drawing.Size(790, 253);
            this.dg_sanadviewerrsanad.TabIndex = 0;
            this.dg_sanadviewerrsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadviewerrsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_sanad_PreviewKeyDown);
            this.dg_sanadviewerrsanad.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadviewerrsanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadviewerrsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadviewerrsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadviewerrsanad_KeyDown);
            this.dg_sanadviewerrsanad.Enter += new System.EventHandler(this.dg_sanad_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(730, 503);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(670, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 503);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // view_err_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kolviewerrsanad);
            this.Controls.Add(this.dg_sanadviewerrsanad);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "view_err_sanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشاهده ثبتهایی كه تراز نيست";
            this.Load += new System.EventHandler(this.view_err_sanad_Load);
            this.Shown += new System.EventHandler(this.view_err_sanad_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_err_sanad_FormClosed);
            this.Leave += new System.EventHandler(this.view_err_sanad_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_err_sanad_FormClosing);
            this.Resize += new System.EventHandler(this.view_err_sanad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_err_sanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_kolviewerrsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadviewerrsanad)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
