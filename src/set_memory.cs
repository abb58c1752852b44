/*
 * Lets the user pick an equivalent item from a searchable grid and record it against a received
 * item for the calling compare_sabt form. On load the grid is filled with the pattern "%%". Typing
 * while the grid has focus builds a wildcard search in sstr2, which is mirrored into the hidden
 * tb_search2 and passed to run_sp.selprcq_a1. Enter or the save button reads the selected row's id
 * and box cells, the hidden tb_idgetprc and the caller's tb_idcast, and hands them to
 * run_sp.set_memory. It then refreshes the caller's grid and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class set_memory : Form
    {
        /// <summary>
        /// Opening form: its tb_idcast is read when saving, and its grid is refilled after saving.
        /// </summary>
        compare_sabt fcs;
        /// <summary>
        /// Characters typed so far for the grid search, without the surrounding % signs; Load and
        /// the Left/Right keys reset it to empty.
        /// </summary>
        public string sstr2;

        Label label4;
        Label label3;
        Label label1;

        Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_setmemory;

        Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        Janus.Windows.EditControls.UIButton btn_exit;
        Janus.Windows.EditControls.UIButton btn_sabtmemory;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam_memory;
        public Janus.Windows.GridEX.EditControls.EditBox tb_vahed_memory;
        public Janus.Windows.GridEX.EditControls.EditBox tb_ghimatf_memory;

        TextBox tb_search2;
        /// <summary>
        /// Hidden field that must hold an integer by the time save runs, because Convert.ToInt32
        /// parses it then.
        /// </summary>
        public TextBox tb_idgetprc;
        Janus.Windows.EditControls.UIButton btn_help;

        private IContainer components = null;

        public set_memory(compare_sabt f)
        {
            fcs = f;
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the query with the current tb_search2 pattern and binds only the first returned
        /// table, replacing whatever the grid showed before.
        /// </summary>
        private void fill_dg_prc()
        {
            System.Data.DataSet dset = new System.Data.DataSet();
            dset.Clear();
            dset = run_sp.selprcq_a1(1, tb_search2.Text, 1, 0);
            dg_setmemory.AutomaticSort = false;
            dg_setmemory.DataSource = dset.Tables[0];
        }

        private void set_memory_Load(object sender, EventArgs e)
        {
            // Lets the form's own KeyDown handler see Shift+F11 even while the grid holds focus.
            this.KeyPreview = true;//Enable KeyboardManager

            sstr2 = "";
            tb_search2.Text = "%%";
            fill_dg_prc();

            dg_setmemory.Focus();

            rpti.userset();

            // Saved grid layout is restored only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_setmemory.LoadComponentSettings();
            }
        }

        private void dg_setmemory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_setmemory);

            // Left and Right both clear the typed search and reload the full "%%" list; Return
            // saves the current row.
            switch (e.KeyCode)
            {
                case Keys.Right:
                    sstr2 = ""; tb_search2.Text = ""; tb_search2.Text = "%%";
                    fill_dg_prc();
                    break;
                case Keys.Left:
                    sstr2 = ""; tb_search2.Text = ""; tb_search2.Text = "%%";
                    fill_dg_prc();
                    break;
                case Keys.Return:
                    btn_sabtmemory_Click(sender, e);
                    break;
                case Keys.Up:
                    break;
            }

        }

        private void dg_setmemory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters in the code ranges 128–254, 1515–1740 and 40–57 extend the search;
            // for example '5' (53) is accepted and 'a' (97) is ignored.
            if (e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 ||
               e.KeyChar > 39 && e.KeyChar < 58)
            {
                // Example: with sstr2 "12", pressing '3' sets str_search to "%12%", sstr2 to "123"
                // and tb_search2 to "%123%"; the two differ, so the grid is refilled.
                String str_search = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == str_search)
                    return;
                fill_dg_prc();
            }
        }

        private void dg_setmemory_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void btn_sabtmemory_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row to read, so nothing is saved.
            if (dg_setmemory.RowCount <= 0)
                return;
            int idpihs = Convert.ToInt32(dg_setmemory.GetRow().Cells["id"].Value);
            int jens_moadel = Convert.ToInt32(dg_setmemory.GetRow().Cells["box"].Value);
            int idsanad = Convert.ToInt32(tb_idgetprc.Text);
            int id_tasviyekol = Convert.ToInt32(fcs.tb_idcast.Text);
            int userid = rpti.curuserid();
            // The caller's grid is refreshed only after the record is written, so it shows the new
            // link before this dialog closes.
            run_sp.set_memory(id_tasviyekol, idpihs, jens_moadel, idsanad, userid);
            fcs.fillgrid_comp();
            Close();
        }

        private void dg_setmemory_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting pop = new frmgridxsetting(dg_setmemory);
                pop.Show();
            }
        }

        private void set_memory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are stored on every close, whether by save, exit or Escape.
            myclass.s.save_form_setting(this);
        }

        private void set_memory_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F11 opens the shared calculator from anywhere on the form.
            if ((e.Modifiers & System.Windows.Forms.Keys.Shift)
                   == System.Windows.Forms.Keys.Shift)
                if (e.KeyCode == Keys.F11)
                    myclass.s.showcalculator();
        }

        private void tb_nam_memory_Enter(object sender, EventArgs e)
        {
            // All text boxes use the same enter/leave helpers from myclass.s.
            myclass.s.enter(sender);
        }

        private void tb_vahed_memory_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ghimatf_memory_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idgetprc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_memory_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_vahed_memory_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_ghimatf_memory_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idgetprc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void set_memory_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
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
        /// Both tb_search2 and tb_idgetprc are hidden, and btn_exit is the CancelButton, so Escape
        /// closes the form without saving.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_setmemory_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.set_memory));
            this.tb_nam_memory = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_vahed_memory = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_ghimatf_memory = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_setmemory = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_sabtmemory = new Janus.Windows.EditControls.UIButton();
            this.tb_search2 = new System.Windows.Forms.TextBox();
            this.tb_idgetprc = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_setmemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam_memory
            // 
            this.tb_nam_memory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_memory.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam_memory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nam_memory.Location = new System.Drawing.Point(26, 21);
            this.tb_nam_memory.Name = "tb_nam_memory";
            this.tb_nam_memory.ReadOnly = true;
            this.tb_nam_memory.Size = new System.Drawing.Size(238, 23);
            this.tb_nam_memory.TabIndex = 13;
            this.tb_nam_memory.TabStop = false;
            this.tb_nam_memory.Tag = "label1,in";
            this.tb_nam_memory.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam_memory.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_nam_memory.Leave += new System.EventHandler(this.tb_nam_memory_Leave);
            this.tb_nam_memory.Enter += new System.EventHandler(this.tb_nam_memory_Enter);
            // 
            // tb_vahed_memory
            // 
            this.tb_vahed_memory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_vahed_memory.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_vahed_memory.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_vahed_memory.Enabled = false;
            this.tb_vahed_memory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vahed_memory.Location = new System.Drawing.Point(26, 52);
            this.tb_vahed_memory.Name = "tb_vahed_memory";
            this.tb_vahed_memory.ReadOnly = true;
            this.tb_vahed_memory.Size = new System.Drawing.Size(238, 23);
            this.tb_vahed_memory.TabIndex = 15;
            this.tb_vahed_memory.TabStop = false;
            this.tb_vahed_memory.Tag = "label3,in";
            this.tb_vahed_memory.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_vahed_memory.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_vahed_memory.Leave += new System.EventHandler(this.tb_vahed_memory_Leave);
            this.tb_vahed_memory.Enter += new System.EventHandler(this.tb_vahed_memory_Enter);
            // 
            // tb_ghimatf_memory
            // 
            this.tb_ghimatf_memory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ghimatf_memory.BackColor = System.Drawing.Color.White;
            this.tb_ghimatf_memory.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ghimatf_memory.DisabledBackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_ghimatf_memory.Enabled = false;
            this.tb_ghimatf_memory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ghimatf_memory.Location = new System.Drawing.Point(26, 83);
            this.tb_ghimatf_memory.Name = "tb_ghimatf_memory";
            this.tb_ghimatf_memory.ReadOnly = true;
            this.tb_ghimatf_memory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tb_ghimatf_memory.Size = new System.Drawing.Size(238, 23);
            this.tb_ghimatf_memory.TabIndex = 14;
            this.tb_ghimatf_memory.TabStop = false;
            this.tb_ghimatf_memory.Tag = "label4,in";
            this.tb_ghimatf_memory.Text = "0";
            this.tb_ghimatf_memory.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_ghimatf_memory.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.tb_ghimatf_memory.Leave += new System.EventHandler(this.tb_ghimatf_memory_Leave);
            this.tb_ghimatf_memory.Enter += new System.EventHandler(this.tb_ghimatf_memory_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(316, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "قیمت :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(288, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "تعداد در واحد :";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(316, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "نام کالا :";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.tb_nam_memory);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.tb_vahed_memory);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.tb_ghimatf_memory);
            this.uiGroupBox1.Location = new System.Drawing.Point(4, 4);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(367, 117);
            this.uiGroupBox1.TabIndex = 22;
            this.uiGroupBox1.Text = "اطلاعات کالای دریافت شده";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // dg_setmemory
            // 
            this.dg_setmemory.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_setmemory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_setmemory.AutomaticSort = false;
            this.dg_setmemory.ContinuousScroll = false;
            dg_setmemory_DesignTimeLayout.LayoutString = resources.GetString("dg_setmemory_DesignTimeLayout.LayoutString");
            this.dg_setmemory.DesignTimeLayout = dg_setmemory_DesignTimeLayout;
            this.dg_setmemory.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextCell;
            this.dg_setmemory.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_setmemory.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_setmemory.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_setmemory.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidSelection;
            this.dg_setmemory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_setmemory.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_setmemory.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_setmemory.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_setmemory.GroupByBoxVisible = false;
            this.dg_setmemory.Location = new System.Drawing.Point(3, 17);
            this.dg_setmemory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_setmemory.Name = "dg_setmemory";
            this.dg_setmemory.RecordNavigator = true;
            this.dg_setmemory.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_setmemory.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_setmemory.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_setmemory.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_setmemory.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_setmemory.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_setmemory.Size = new System.Drawing.Size(361, 225);
            this.dg_setmemory.TabIndex = 0;
            this.dg_setmemory.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_setmemory.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_setmemory.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_setmemory_PreviewKeyDown);
            this.dg_setmemory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_setmemory_MouseClick);
            this.dg_setmemory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_setmemory_KeyDown);
            this.dg_setmemory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_setmemory_KeyPress);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.dg_setmemory);
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 126);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(367, 243);
            this.uiGroupBox2.TabIndex = 0;
            this.uiGroupBox2.Text = "کالای معادل";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_exit.Location = new System.Drawing.Point(251, 375);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_sabtmemory
            // 
            this.btn_sabtmemory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabtmemory.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_sabtmemory.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_sabtmemory.Location = new System.Drawing.Point(311, 375);
            this.btn_sabtmemory.Name = "btn_sabtmemory";
            this.btn_sabtmemory.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
            this.btn_sabtmemory.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabtmemory.ShowFocusRectangle = false;
            this.btn_sabtmemory.Size = new System.Drawing.Size(60, 60);
            this.btn_sabtmemory.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabtmemory.TabIndex = 1;
            this.btn_sabtmemory.Tag = "sa";
            this.btn_sabtmemory.Text = "ثبت";
            this.btn_sabtmemory.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabtmemory.Click += new System.EventHandler(this.btn_sabtmemory_Click);
            // 
            // tb_search2
            // 
            this.tb_search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search2.Location = new System.Drawing.Point(163, 385);
            this.tb_search2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search2.Name = "tb_search2";
            this.tb_search2.Size = new System.Drawing.Size(60, 21);
            this.tb_search2.TabIndex = 23;
            this.tb_search2.TabStop = false;
            this.tb_search2.Text = "%%";
            this.tb_search2.Visible = false;
            this.tb_search2.Leave += new System.EventHandler(this.tb_search2_Leave);
            this.tb_search2.Enter += new System.EventHandler(this.tb_search2_Enter);
            // 
            // tb_idgetprc
            // 
            this.tb_idgetprc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_idgetprc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idgetprc.Location = new System.Drawing.Point(166, 394);
            this.tb_idgetprc.Name = "tb_idgetprc";
            this.tb_idgetprc.Size = new System.Drawing.Size(57, 21);
            this.tb_idgetprc.TabIndex = 24;
            this.tb_idgetprc.Visible = false;
            this.tb_idgetprc.Leave += new System.EventHandler(this.tb_idgetprc_Leave);
            this.tb_idgetprc.Enter += new System.EventHandler(this.tb_idgetprc_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(3, 375);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Silver;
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
            // set_memory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(373, 439);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_idgetprc);
            this.Controls.Add(this.tb_search2);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_sabtmemory);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "set_memory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب معادل کالا";
            this.Load += new System.EventHandler(this.set_memory_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.set_memory_FormClosing);
            this.Resize += new System.EventHandler(this.set_memory_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.set_memory_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_setmemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
