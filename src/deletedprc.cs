/*
 * Lists products from dbo.fn_prc that have stut 1 and a nonzero numb, along with their warehouse
 * name, and lets the user decide whether an FrmNewperiod run goes on. The choice goes back only
 * through that form's tb_continue_newp text. The continue button writes "1", and the exit button
 * writes "0"; the exit button is also the CancelButton, so Escape triggers it. Each button then
 * closes the form. Loading fills the grid before applying any saved grid layout, and closing saves
 * the form's settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Janus.Data;
using Janus.Windows.GridEX.EditControls;
using Janus;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using CYVELIN;

namespace CYVELIN
{
    public class deletedprc : Form
    {
        /// <summary>
        /// The owner form's tb_continue_newp receives this dialog's answer, and both buttons
        /// dereference it, so it must be non-null.
        /// </summary>
        private FrmNewperiod fnewp;
        public Janus.Windows.GridEX.GridEX dg_deletedprc;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_sabtmemory;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public deletedprc(FrmNewperiod f)
        {
            fnewp = f;
            InitializeComponent();
            
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            fnewp.tb_continue_newp.Text = "0";
            this.Close();
        }
        private void fill_dg_prc()
        {
            DataSet ds = new DataSet();
            ds.Clear();

            // The WHERE clause tests the function's own numb column, because the select-list alias
            // numb (taken from vi_numb) is not visible there. anbarnam comes from a per-row lookup
            // on idanbar.
            ds = mainclass.selsql("select id,nam,vi_numb as numb,box,(select nam from anbar where id=idanbar) as anbarnam from dbo.fn_prc() where stut=1 and numb<>0");            

            this.dg_deletedprc.AutomaticSort = false;
            this.dg_deletedprc.DataSource = ds.Tables[0];
        }

        private void set_memory_Load(object sender, EventArgs e)
        {
            // KeyPreview lets deletedprc_KeyDown see Shift+F11 even while the grid has focus.
            this.KeyPreview = true;
            fill_dg_prc();
            
            this.dg_deletedprc.Focus();
            rpti.userset();
            // Any saved grid layout is applied only after the data has been bound.
            if (globalvarable.grid_setting)
            {
                this.dg_deletedprc.LoadComponentSettings();
            }

        }

        private void dg_setmemory_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Pause calls the shared helper to remove the grid's sorts.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(this.dg_deletedprc);
        }

        private void dg_setmemory_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void dg_setmemory_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
           
        }

        private void btn_sabtmemory_Click(object sender, EventArgs e)
        {
            fnewp.tb_continue_newp.Text = "1";
            this.Close();
        }

        private void dg_setmemory_MouseClick(object sender, MouseEventArgs e)
        {
            
            if (e.Button == MouseButtons.Right)
            {
                // A right-click opens a modeless settings window bound to this grid.
                frmgridxsetting tb = new frmgridxsetting(this.dg_deletedprc);
                tb.Show();
            }
        }

        private void deletedprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void deletedprc_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
                myclass.s.showcalculator();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void deletedprc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_deletedprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deletedprc));
            this.dg_deletedprc = new Janus.Windows.GridEX.GridEX();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_sabtmemory = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_deletedprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_deletedprc
            // 
            this.dg_deletedprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_deletedprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_deletedprc.AutomaticSort = false;
            this.dg_deletedprc.ContinuousScroll = false;
            dg_deletedprc_DesignTimeLayout.LayoutString = resources.GetString("dg_deletedprc_DesignTimeLayout.LayoutString");
            this.dg_deletedprc.DesignTimeLayout = dg_deletedprc_DesignTimeLayout;
            this.dg_deletedprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_deletedprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_deletedprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_deletedprc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_deletedprc.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_deletedprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_deletedprc.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_deletedprc.GroupByBoxVisible = false;
            this.dg_deletedprc.Location = new System.Drawing.Point(0, 77);
            this.dg_deletedprc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_deletedprc.Name = "dg_deletedprc";
            this.dg_deletedprc.RecordNavigator = true;
            this.dg_deletedprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_deletedprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_deletedprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_deletedprc.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_deletedprc.Size = new System.Drawing.Size(550, 288);
            this.dg_deletedprc.TabIndex = 0;
            this.dg_deletedprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_deletedprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_deletedprc.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_setmemory_PreviewKeyDown);
            this.dg_deletedprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_setmemory_MouseClick);
            this.dg_deletedprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_setmemory_KeyDown);
            this.dg_deletedprc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_setmemory_KeyPress);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_exit.Location = new System.Drawing.Point(267, 374);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(118, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف از ادامه عملیات";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_sabtmemory
            // 
            this.btn_sabtmemory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabtmemory.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_sabtmemory.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabtmemory.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_sabtmemory.Location = new System.Drawing.Point(385, 374);
            this.btn_sabtmemory.Name = "btn_sabtmemory";
            this.btn_sabtmemory.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabtmemory.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabtmemory.ShowFocusRectangle = false;
            this.btn_sabtmemory.Size = new System.Drawing.Size(165, 60);
            this.btn_sabtmemory.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_sabtmemory.TabIndex = 1;
            this.btn_sabtmemory.Tag = "ne";
            this.btn_sabtmemory.Text = "ادامه عملیات تشکیل دوره جدید";
            this.btn_sabtmemory.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabtmemory.Click += new System.EventHandler(this.btn_sabtmemory_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 76);
            this.panel1.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(454, 42);
            this.label1.TabIndex = 0;
            this.label1.Text = "این کالا ها حذف شده اند در حالی که  در سیستم موجودی دارند\r\n\r\nاگر بخواهید عملیات دوره جدید را ادامه دهید ، این کالاها و موجودی آنها  منتقل نمی شوند";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(3, 374);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 26;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // deletedprc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_exit;
            this.ClientSize = new System.Drawing.Size(550, 446);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_deletedprc);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_sabtmemory);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "deletedprc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست کالا های حذف شده";
            this.Load += new System.EventHandler(this.set_memory_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.deletedprc_FormClosing);
            this.Resize += new System.EventHandler(this.deletedprc_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deletedprc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_deletedprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
