/*
 * Runs a check search screen. Three filter text boxes narrow a master grid of checks, which
 * run_sp.chk_sp fills using mode 1. Moving the current master row fills a detail grid from the
 * chk_sp stored procedure with @st set to 5. Each filter box's Leave handler calls select_list,
 * which remembers the last filter values, so leaving a box without editing it sends no query. Load
 * runs before Shown and restores saved grid layouts; Shown checks permission 16 before running the
 * first search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.Sql;
using System.Data.SqlClient;
using CYVELIN;


namespace CYVELIN
{
    /// <summary>
    /// Form whose two grids are read-only (AllowEdit False). Rows can be viewed, exported to Excel
    /// or opened as a document, but not edited here.
    /// </summary>
    public class chk : orginal1
    {
        private Janus.Windows.GridEX.GridEX dg_listchk;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_numfact;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX dg_listchk_details;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        public System.Windows.Forms.TextBox tb_sh;
        private System.ComponentModel.IContainer components = null;

        private short f = 0;

        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(CYVELIN.mainclass.ConString());

        int st = 0;
        /// <summary>
        /// Result of the most recent master search; table 0 is bound to dg_listchk.
        /// </summary>
        DataSet dsc = new DataSet();
        /// <summary>
        /// Filter values used by the last query that ran. select_list compares against these to
        /// skip repeat searches.
        /// </summary>
        private string sh_p,numfacto_p,shhasab_p;
        /// <summary>
        /// Filter values read from the text boxes on the current select_list call.
        /// </summary>
        private string shhasab="", numfacto="", sh = "";


        public chk()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Reads the three filters, with only tb_sh trimmed. It queries only when at least one
        /// value differs from the previous search, so tabbing through unchanged boxes costs
        /// nothing.
        /// </summary>
        private void select_list()
        {
            sh = tb_sh.Text.Trim();
            numfacto = tb_numfact.Text;
            shhasab = textBox1.Text;

            // Exact string comparison. For example, "12" then "12 " in tb_numfact counts as a
            // change, because that box is not trimmed.
            if (sh == sh_p && numfacto == numfacto_p && shhasab==shhasab_p) return;

            sh_p = sh; numfacto_p = numfacto;shhasab_p=shhasab;

            // The old DataSet is cleared before the reference is replaced by the new result from
            // chk_sp.
            dsc.Clear();
            dsc = run_sp.chk_sp(1, sh, numfacto, shhasab);

            // The detail grid is emptied so it cannot show rows belonging to a check that may no
            // longer be listed.
            dg_listchk_details.DataSource = null;
            dg_listchk.DataSource = dsc.Tables[0];
        }




        /// <summary>
        /// Runs after Load, so the grid layouts are already restored when the first search binds
        /// data.
        /// </summary>
        private void chk_Shown(object sender, EventArgs e)
        {
            // Without permission 16, an error box is shown and the form closes before any query
            // runs.
            if (mainclass.cup(16) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            mainclass.Sel_Gridex(dg_listchk);
            // Seeds the last serial value before the first search, so that search runs unless
            // every filter matches the seeded values.
            sh_p = "0";

            select_list();

            f = 1;

        }


        private void chk_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.Escape)
            {
                {
                    this.Close();
                    return;
                }
            }
        }


        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Pause clears the grid's sorting. Escape closes the form. Tab or Ctrl moves focus to the
        /// exit button instead of moving between cells.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listchk);

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Tab:
                    bt_exit.Focus();
                    break;
                case Keys.ControlKey:
                    bt_exit.Focus();
                    break;
            }

        }

        /// <summary>
        /// Leaving any filter box runs the search. tb_numfact and textBox1 use the same pattern, so
        /// the grid refreshes as the user moves between fields.
        /// </summary>
        public void tb_sh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            select_list();

        }





        /// <summary>
        /// Enter moves to tb_numfact and selects its text. SuppressKeyPress stops the Return key
        /// from reaching the text box.
        /// </summary>
        private void tb_sh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_numfact.Focus();
                tb_numfact.SelectAll();
                e.SuppressKeyPress = true;
            }
        }

        private void tb_numfact_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            select_list();
        }

        /// <summary>
        /// Enter is turned into a Tab keystroke, which moves focus on and so fires this box's Leave
        /// handler and the search.
        /// </summary>
        private void tb_numfact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void tb_sh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sh);
        }

        private void tb_numfact_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_numfact);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listchk);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listchk);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        /// <summary>
        /// Layouts are loaded only when globalvarable.grid_setting is set; frm_load then applies
        /// the shared form setup.
        /// </summary>
        private void chk_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_listchk.LoadComponentSettings();
                dg_listchk_details.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
        }

        private void chk_Leave(object sender, EventArgs e)
        {

        }

        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }

        /// <summary>
        /// Right-click opens the grid settings window without blocking, bound to the master grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ofrmgridxsetting = new frmgridxsetting(dg_listchk);
                ofrmgridxsetting.Show();
            }
        }

        private void chk_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listchk);
        }

        /// <summary>
        /// Form settings are saved on FormClosing, while the form still exists. FormClosed then
        /// runs frm_close.
        /// </summary>
        private void chk_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            select_list();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Fires whenever the current cell moves. Row 0 or higher means a data row is current, and
        /// its "id" column selects which details to load.
        /// </summary>
        private void dg_listchk_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dg_listchk.Row >= 0)
                {
                    // int.Parse throws on an empty or non-numeric id. The catch below logs that
                    // case, and the detail grid keeps its previous rows.
                    int idChk = int.Parse(dg_listchk.GetValue("id").ToString());
                    fillGridDetail(idChk);
                }

            }
            catch (Exception er)
            {
                run_sp.set_exception_log(Name, "no_sp,dg_listchk_CurrentCellChanged()", er.Message, "");
            }
        }

        /// <summary>
        /// Opens its own connection for each call rather than using the class field, runs chk_sp in
        /// mode 5 for one check id, and binds the first returned table.
        /// </summary>
        private void fillGridDetail(int idChk)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_sp";
                cmd.Parameters.AddWithValue("@idChk", idChk);
                // Mode 5 returns the detail rows; mode 1, used through run_sp in select_list,
                // returns the master list.
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                dap.Fill(ds);
                dg_listchk_details.DataSource = ds.Tables[0];
            }
            catch (SqlException exp)
            {
                // SQL errors are shown to the user and logged with mode "5". Any other error is
                // only logged.
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_sp", exp.Message.setlenformsg(), "5");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp,fillGridDetail()", exp.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and on both error paths.
                conn.Close();
            }


        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_listchk_details_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX dgrdposdata = (GridEX)sender;
                frmgridxsetting ofrmgridxsetting = new frmgridxsetting(dgrdposdata);
                ofrmgridxsetting.Show();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize.
        /// </summary>
        private void chk_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_sh_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Opens the document whose number is in the current detail row's numfact cell. Nothing
        /// happens when no detail row is current.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_listchk_details.Row < 0) return;

            // Convert.ToInt32 throws if numfact is empty or non-numeric, and nothing in this
            // handler catches it.
            int numfact = Convert.ToInt32(dg_listchk_details.GetRow().Cells["numfact"].Value.ToString());

            // This local f shadows the short field f. The form is shown modally and disposed once
            // the dialog returns.
            asnad f = new asnad(numfact);
            myclass.s.showf_showdialog(f);
            f.Dispose();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events. The master grid receives Enter, Leave,
        /// KeyDown, MouseClick and CurrentCellChanged handlers; the detail grid receives only
        /// MouseClick.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listchk_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chk));
            Janus.Windows.GridEX.GridEXLayout dg_listchk_details_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_listchk = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_sh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_numfact = new System.Windows.Forms.TextBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_listchk_details = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listchk
            // 
            this.dg_listchk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dg_listchk_DesignTimeLayout.LayoutString = resources.GetString("dg_listchk_DesignTimeLayout.LayoutString");
            this.dg_listchk.DesignTimeLayout = dg_listchk_DesignTimeLayout;
            this.dg_listchk.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listchk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listchk.GroupByBoxVisible = false;
            this.dg_listchk.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listchk.Location = new System.Drawing.Point(7, 56);
            this.dg_listchk.Name = "dg_listchk";
            this.dg_listchk.RecordNavigator = true;
            this.dg_listchk.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchk.Size = new System.Drawing.Size(776, 212);
            this.dg_listchk.TabIndex = 1;
            this.dg_listchk.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchk.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk.CurrentCellChanged += new System.EventHandler(this.dg_listchk_CurrentCellChanged);
            this.dg_listchk.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listchk.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listchk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listchk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(709, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "شماره سريال ";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(599, 502);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sh.Location = new System.Drawing.Point(573, 10);
            this.tb_sh.MaxLength = 20;
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.Size = new System.Drawing.Size(133, 22);
            this.tb_sh.TabIndex = 0;
            this.tb_sh.Enter += new System.EventHandler(this.tb_sh_Enter);
            this.tb_sh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sh_KeyDown);
            this.tb_sh.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_sh_Layout);
            this.tb_sh.Leave += new System.EventHandler(this.tb_sh_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(433, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "شماره ثبت چك:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_numfact
            // 
            this.tb_numfact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_numfact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_numfact.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_numfact.Location = new System.Drawing.Point(296, 10);
            this.tb_numfact.MaxLength = 10;
            this.tb_numfact.Name = "tb_numfact";
            this.tb_numfact.Size = new System.Drawing.Size(133, 22);
            this.tb_numfact.TabIndex = 1;
            this.tb_numfact.Enter += new System.EventHandler(this.tb_numfact_Enter);
            this.tb_numfact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_numfact_KeyDown);
            this.tb_numfact.Leave += new System.EventHandler(this.tb_numfact_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tb_numfact);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tb_sh);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(-5, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 36);
            this.panel2.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(76, 10);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(133, 22);
            this.textBox1.TabIndex = 2;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(209, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "شماره حساب:";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(723, 502);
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
            // dg_listchk_details
            // 
            this.dg_listchk_details.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk_details.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchk_details.AutomaticSort = false;
            this.dg_listchk_details.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_listchk_details_DesignTimeLayout.LayoutString = resources.GetString("dg_listchk_details_DesignTimeLayout.LayoutString");
            this.dg_listchk_details.DesignTimeLayout = dg_listchk_details_DesignTimeLayout;
            this.dg_listchk_details.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listchk_details.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listchk_details.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listchk_details.GroupByBoxVisible = false;
            this.dg_listchk_details.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listchk_details.Location = new System.Drawing.Point(7, 274);
            this.dg_listchk_details.Name = "dg_listchk_details";
            this.dg_listchk_details.RecordNavigator = true;
            this.dg_listchk_details.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_listchk_details.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.RowPosition;
            this.dg_listchk_details.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk_details.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listchk_details.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk_details.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchk_details.Size = new System.Drawing.Size(776, 222);
            this.dg_listchk_details.TabIndex = 2;
            this.dg_listchk_details.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchk_details.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk_details.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listchk_details_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(7, 502);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(661, 502);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "";
            this.uiButton2.Text = "مشاهده سند";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // chk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_listchk_details);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listchk);
            this.Name = "chk";
            this.Text = "جستجوي چك";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chk_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chk_FormClosed);
            this.Load += new System.EventHandler(this.chk_Load);
            this.Shown += new System.EventHandler(this.chk_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_KeyDown);
            this.Leave += new System.EventHandler(this.chk_Leave);
            this.Resize += new System.EventHandler(this.chk_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk_details)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
