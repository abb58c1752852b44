using System.Windows.Forms;
using CYVELIN.myclass;
namespace CYVELIN
{
    partial class grouphasab
    {
        private System.Windows.Forms.TextBox tb_nam_sandogh;
        private System.Windows.Forms.Label lb_sandoghName;
        private System.Windows.Forms.Label lb_obdato_sandogh;
        private Janus.Windows.EditControls.UIComboBox cmb_sandoghgroup_newsandogh;
        private Janus.Windows.EditControls.UIButton btn_sbt_newsandogh;
        private Janus.Windows.EditControls.UIButton btn_enseraf_newsandogh;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.GridEX dg_sandogh;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(grouphasab));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_nam_sandogh = new System.Windows.Forms.TextBox();
            this.lb_sandoghName = new System.Windows.Forms.Label();
            this.lb_obdato_sandogh = new System.Windows.Forms.Label();
            this.cmb_sandoghgroup_newsandogh = new Janus.Windows.EditControls.UIComboBox();
            this.btn_sbt_newsandogh = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_newsandogh = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_sandogh = new Janus.Windows.GridEX.GridEX();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sandogh)).BeginInit();
            this.ResumeLayout();
            // 
            // tb_nam_sandogh
            // 
            this.tb_nam_sandogh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.tb_nam_sandogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_sandogh.Enabled = false;
            this.tb_nam_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nam_sandogh.Location = new System.Drawing.Point(59, 37);
            this.tb_nam_sandogh.Name = "tb_nam_sandogh";
            this.tb_nam_sandogh.Size = new System.Drawing.Size(155, 23);
            this.tb_nam_sandogh.TabIndex = 1;
            this.tb_nam_sandogh.Tag = "lb_obdato_sandogh,se";
            this.tb_nam_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nam_sandogh_KeyDown);
            this.tb_nam_sandogh.Leave += new System.EventHandler(this.tb_nam_sandogh_Leave);
            this.tb_nam_sandogh.Enter += new System.EventHandler(this.tb_nam_sandogh_Enter);

            // 
            // lb_sandoghName
            // 
            this.lb_sandoghName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lb_sandoghName.AutoSize = true;
            this.lb_sandoghName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lb_sandoghName.Location = new System.Drawing.Point(221, 9);
            this.lb_sandoghName.Name = "lb_sandoghName";
            this.lb_sandoghName.Size = new System.Drawing.Size(78, 16);
            this.lb_sandoghName.TabIndex = 1;
            this.lb_sandoghName.Text = "سر فصل کل:";
            // 
            // lb_obdato_sandogh
            // 
            this.lb_obdato_sandogh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lb_obdato_sandogh.AutoSize = true;
            this.lb_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_obdato_sandogh.Location = new System.Drawing.Point(221, 37);
            this.lb_obdato_sandogh.Name = "lb_obdato_sandogh";
            this.lb_obdato_sandogh.Size = new System.Drawing.Size(93, 16);
            this.lb_obdato_sandogh.TabIndex = 2;
            this.lb_obdato_sandogh.Text = "نام گروه:(معین)";
            // 
            // cmb_sandoghgroup_newsandogh
            // 
            this.cmb_sandoghgroup_newsandogh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmb_sandoghgroup_newsandogh.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            this.cmb_sandoghgroup_newsandogh.Location = new System.Drawing.Point(59, 9);
            this.cmb_sandoghgroup_newsandogh.Name = "cmb_sandoghgroup_newsandogh";
            this.cmb_sandoghgroup_newsandogh.Size = new System.Drawing.Size(155, 20);
            this.cmb_sandoghgroup_newsandogh.TabIndex = 0;
            this.cmb_sandoghgroup_newsandogh.Tag = "lb_sandoghName,se";
            this.cmb_sandoghgroup_newsandogh.SelectedIndexChanged += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_SelectedIndexChanged);
            this.cmb_sandoghgroup_newsandogh.Leave += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_Leave);
            this.cmb_sandoghgroup_newsandogh.Enter += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_Enter);
            this.cmb_sandoghgroup_newsandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sandoghgroup_newsandogh_KeyDown);
            // 
            // btn_sbt_newsandogh
            // 
            this.btn_sbt_newsandogh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_sbt_newsandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_sbt_newsandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_sbt_newsandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;

            this.btn_sbt_newsandogh.Location = new System.Drawing.Point(302, 314);
            this.btn_sbt_newsandogh.Name = "btn_sbt_newsandogh";
            this.btn_sbt_newsandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sbt_newsandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt_newsandogh.Size = new System.Drawing.Size(60, 60);
            this.btn_sbt_newsandogh.TabIndex = 1;
            this.btn_sbt_newsandogh.Tag = "sa";
            this.btn_sbt_newsandogh.Text = "ثبت";
            this.btn_sbt_newsandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sbt_newsandogh.Click += new System.EventHandler(this.btn_sbt_newsandogh_Click);
            // 
            // btn_enseraf_newsandogh
            // 
            this.btn_enseraf_newsandogh.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_enseraf_newsandogh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_newsandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_newsandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_enseraf_newsandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;

            this.btn_enseraf_newsandogh.Location = new System.Drawing.Point(182, 314);
            this.btn_enseraf_newsandogh.Name = "btn_enseraf_newsandogh";
            this.btn_enseraf_newsandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_newsandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_newsandogh.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_newsandogh.TabIndex = 3;
            this.btn_enseraf_newsandogh.Tag = "ex";
            this.btn_enseraf_newsandogh.Text = "خروج";
            this.btn_enseraf_newsandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_enseraf_newsandogh.Click += new System.EventHandler(this.btn_enseraf_newsandogh_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_nam_sandogh);
            this.panel1.Controls.Add(this.lb_sandoghName);
            this.panel1.Controls.Add(this.cmb_sandoghgroup_newsandogh);
            this.panel1.Controls.Add(this.lb_obdato_sandogh);
            this.panel1.Location = new System.Drawing.Point(2, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 65);
            this.panel1.TabIndex = 0;
            // 
            // dg_sandogh
            // 
            this.dg_sandogh.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            dg_sandogh_DesignTimeLayout.LayoutString = resources.GetString("dg_sandogh_DesignTimeLayout.LayoutString");
            this.dg_sandogh.DesignTimeLayout = dg_sandogh_DesignTimeLayout;
            this.dg_sandogh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.EnterEditsValue;
            this.dg_sandogh.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_sandogh.Location = new System.Drawing.Point(2, 73);
            this.dg_sandogh.Name = "dg_sandogh";
            this.dg_sandogh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sandogh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sandogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sandogh.GroupByBoxVisible = false;
            this.dg_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sandogh.RecordNavigator = true;
            this.dg_sandogh.Size = new System.Drawing.Size(360, 237);
            this.dg_sandogh.TabIndex = 0;
            this.dg_sandogh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextControl;
            this.dg_sandogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sandogh.DoubleClick += new System.EventHandler(this.dg_sandogh_DoubleClick);
            this.dg_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sandogh_KeyDown);
            this.dg_sandogh.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sandogh_FormattingRow);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.FixedSingle;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(2, 314);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(50, 20);
            this.cmb_edit.TabIndex = 23;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;

            this.button1.Location = new System.Drawing.Point(242, 314);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "de";
            this.button1.Text = "حذف";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;

            this.btn_help.Location = new System.Drawing.Point(2, 314);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // grouphasab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf_newsandogh;
            this.ClientSize = new System.Drawing.Size(365, 380);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.dg_sandogh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_enseraf_newsandogh);
            this.Controls.Add(this.btn_sbt_newsandogh);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "grouphasab";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گروه حساب جدید";
            this.Load += new System.EventHandler(this.newsandogh_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newsandogh_FormClosed);
            this.Leave += new System.EventHandler(this.newsandogh_Leave);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newsandogh_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newsandogh_FormClosing);
            this.Resize += new System.EventHandler(this.grouphasab_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newsandogh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sandogh)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
