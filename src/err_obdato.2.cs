/*
 * Shows a read-only grid bound to a DataTable supplied by the caller, with a read-only text box
 * above it holding the caller's message. The constructor only stores the table, the text and an
 * integer flag, and the Load handler applies them after form setup and any saved grid settings.
 * The flag decides which item columns are hidden. Closing saves the form settings, and the exit
 * button simply closes the form.
 */
namespace CYVELIN
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class err_obdato : orginal1
    {
        private string t;
        private int stk;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_err_obdato;
        private TextBox tb_text;
        /// <summary>
        /// Starts as an empty table but is always replaced by the constructor argument before Load
        /// binds it.
        /// </summary>
        private DataTable dt = new DataTable();
        private IContainer components = null;

        public err_obdato(DataTable dtt, string txt, int st_kalagroup)
        {
            this.InitializeComponent();
            this.dt = dtt;
            this.t = txt;
            // Values 0 and 1 hide columns in Load, and any other value leaves every column
            // visible.
            this.stk = st_kalagroup;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void err_obdato_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_obdato_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void err_obdato_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                // Saved grid settings are loaded before the data source is set, so the stored
                // layout is in place when the rows arrive.
                this.dg_err_obdato.LoadComponentSettings();
            }
            this.dg_err_obdato.DataSource = this.dt;
            this.tb_text.Text = this.t;
            // With flag 0 both kala_group and nam_kala are hidden; with flag 1 only nam_kala is
            // hidden.
            if (this.stk == 0)
            {
                this.dg_err_obdato.RootTable.Columns["kala_group"].Visible = false;
                this.dg_err_obdato.RootTable.Columns["nam_kala"].Visible = false;
            }
            if (this.stk == 1)
            {
                this.dg_err_obdato.RootTable.Columns["nam_kala"].Visible = false;
            }
        }

        private void err_obdato_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridLayout = new Janus.Windows.GridEX.GridEXLayout();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(err_obdato));
            this.dg_err_obdato = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_text = new TextBox();
            ((ISupportInitialize)this.dg_err_obdato).BeginInit();
            this.SuspendLayout();
            // 
            // dg_err_obdato
            // 
            this.dg_err_obdato.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_obdato.AlternatingRowFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_err_obdato.AlternatingRowFormatStyle.ForeColor = SystemColors.Highlight;
            this.dg_err_obdato.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_err_obdato.BackColor = Color.WhiteSmoke;
            this.dg_err_obdato.BlendColor = Color.FromArgb(224, 224, 224);
            this.dg_err_obdato.CardColumnHeaderFormatStyle.BackColor = SystemColors.InactiveCaption;
            this.dg_err_obdato.CardColumnHeaderFormatStyle.BackColorGradient = SystemColors.GradientInactiveCaption;
            this.dg_err_obdato.ControlStyle.ControlColor = SystemColors.InactiveCaption;
            gridLayout.LayoutString = resources.GetString("dg_err_obdato_DesignTimeLayout.LayoutString");
            this.dg_err_obdato.DesignTimeLayout = gridLayout;
            this.dg_err_obdato.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_err_obdato.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_err_obdato.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_err_obdato.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_err_obdato.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_err_obdato.Font = new Font("Tahoma", 9.75f);
            this.dg_err_obdato.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_err_obdato.GroupByBoxVisible = false;
            this.dg_err_obdato.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_err_obdato.Location = new Point(10, 65);
            this.dg_err_obdato.Name = "dg_err_obdato";
            this.dg_err_obdato.RecordNavigator = true;
            this.dg_err_obdato.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_err_obdato.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_err_obdato.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_err_obdato.Size = new Size(900, 450);
            this.dg_err_obdato.TabIndex = 2;
            this.dg_err_obdato.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_err_obdato.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new Point(852, 521);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            // 
            // tb_text
            // 
            this.tb_text.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tb_text.ForeColor = Color.LimeGreen;
            this.tb_text.Location = new Point(18, 12);
            this.tb_text.Multiline = true;
            this.tb_text.Name = "tb_text";
            this.tb_text.ReadOnly = true;
            this.tb_text.Size = new Size(894, 47);
            this.tb_text.TabIndex = 7;
            // 
            // err_obdato
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(915, 605);
            this.Controls.Add(this.tb_text);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_err_obdato);
            this.Name = "err_obdato";
            this.Text = "بررسی کدینگ";
            this.Load += new EventHandler(this.err_obdato_Load);
            this.FormClosed += new FormClosedEventHandler(this.err_obdato_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.err_obdato_FormClosing);
            this.Resize += new EventHandler(this.err_obdato_Resize);
            ((ISupportInitialize)this.dg_err_obdato).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
