namespace CYVELIN
{
    partial class newhazine
    {
        private System.ComponentModel.IContainer components = null;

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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_hazine_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newhazine));
            this.btn_del_haz = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tafseal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chbx_ctrl1 = new Janus.Windows.EditControls.UICheckBox();
            this.tb_nam_hazine = new System.Windows.Forms.TextBox();
            this.lb_sandoghName = new System.Windows.Forms.Label();
            this.cmb_ghazine = new Janus.Windows.EditControls.UIComboBox();
            this.lb_obdato_sandogh = new System.Windows.Forms.Label();
            this.btn_newgroup_haz = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_haz = new Janus.Windows.EditControls.UIButton();
            this.btn_sbt = new Janus.Windows.EditControls.UIButton();
            this.dg_hazine = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazine)).BeginInit();
            this.ResumeLayout();
            // 
            // btn_del_haz
            // 
            this.btn_del_haz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_haz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_del_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_haz.Location = new System.Drawing.Point(345, 314);
            this.btn_del_haz.Name = "btn_del_haz";
            this.btn_del_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_haz.Size = new System.Drawing.Size(60, 60);
            this.btn_del_haz.TabIndex = 4;
            this.btn_del_haz.Tag = "de";
            this.btn_del_haz.Text = "حذف";
            this.btn_del_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_haz.Click += new System.EventHandler(this.btn_del_haz_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(171, 336);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(55, 21);
            this.cmb_edit.TabIndex = 30;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_tafseal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_id);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chbx_ctrl1);
            this.panel1.Controls.Add(this.tb_nam_hazine);
            this.panel1.Controls.Add(this.lb_sandoghName);
            this.panel1.Controls.Add(this.cmb_ghazine);
            this.panel1.Controls.Add(this.lb_obdato_sandogh);
            this.panel1.Location = new System.Drawing.Point(12, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(532, 87);
            this.panel1.TabIndex = 0;
            // 
            // tb_tafseal
            // 
            this.tb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafseal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_tafseal.Location = new System.Drawing.Point(20, 41);
            this.tb_tafseal.MaxLength = 9;
            this.tb_tafseal.Name = "tb_tafseal";
            this.tb_tafseal.Size = new System.Drawing.Size(117, 23);
            this.tb_tafseal.TabIndex = 5;
            this.tb_tafseal.Tag = "lb_sandoghName,in";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(142, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "کد تفضیلی:";
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_id.Location = new System.Drawing.Point(20, 11);
            this.tb_id.MaxLength = 9;
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(117, 23);
            this.tb_id.TabIndex = 3;
            this.tb_id.Tag = "lb_sandoghName,in";
            this.tb_id.TextChanged += new System.EventHandler(this.tb_id_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(142, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "کد  حساب:";
            // 
            // chbx_ctrl1
            // 
            this.chbx_ctrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_ctrl1.Location = new System.Drawing.Point(279, 62);
            this.chbx_ctrl1.Name = "chbx_ctrl1";
            this.chbx_ctrl1.Size = new System.Drawing.Size(218, 23);
            this.chbx_ctrl1.TabIndex = 2;
            this.chbx_ctrl1.Text = "مشاهده در کسر واضافه فاکتور";
            this.chbx_ctrl1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chbx_ctrl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_ctrl1_KeyDown);
            // 
            // tb_nam_hazine
            // 
            this.tb_nam_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_hazine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_hazine.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nam_hazine.Location = new System.Drawing.Point(224, 9);
            this.tb_nam_hazine.MaxLength = 150;
            this.tb_nam_hazine.Name = "tb_nam_hazine";
            this.tb_nam_hazine.Size = new System.Drawing.Size(221, 23);
            this.tb_nam_hazine.TabIndex = 0;
            this.tb_nam_hazine.Tag = "lb_sandoghName,in";
            this.tb_nam_hazine.Leave += new System.EventHandler(this.tb_nam_hazine_Leave);
            this.tb_nam_hazine.Enter += new System.EventHandler(this.tb_nam_hazine_Enter);
            // 
            // lb_sandoghName
            // 
            this.lb_sandoghName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sandoghName.AutoSize = true;
            this.lb_sandoghName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lb_sandoghName.Location = new System.Drawing.Point(450, 10);
            this.lb_sandoghName.Name = "lb_sandoghName";
            this.lb_sandoghName.Size = new System.Drawing.Size(67, 16);
            this.lb_sandoghName.TabIndex = 1;
            this.lb_sandoghName.Text = "نام هزینه :";
            // 
            // cmb_ghazine
            // 
            this.cmb_ghazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ghazine.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_ghazine.Location = new System.Drawing.Point(225, 38);
            this.cmb_ghazine.Name = "cmb_ghazine";
            this.cmb_ghazine.Size = new System.Drawing.Size(220, 21);
            this.cmb_ghazine.TabIndex = 1;
            this.cmb_ghazine.Tag = "lb_obdato_sandogh,in";
            this.cmb_ghazine.SelectedIndexChanged += new System.EventHandler(this.cmb_ghazine_SelectedIndexChanged);
            this.cmb_ghazine.Leave += new System.EventHandler(this.cmb_ghazine_Leave);
            this.cmb_ghazine.Enter += new System.EventHandler(this.cmb_ghazine_Enter);
            this.cmb_ghazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ghazine_KeyDown);
            // 
            // lb_obdato_sandogh
            // 
            this.lb_obdato_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_obdato_sandogh.AutoSize = true;
            this.lb_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_obdato_sandogh.Location = new System.Drawing.Point(450, 41);
            this.lb_obdato_sandogh.Name = "lb_obdato_sandogh";
            this.lb_obdato_sandogh.Size = new System.Drawing.Size(73, 16);
            this.lb_obdato_sandogh.TabIndex = 2;
            this.lb_obdato_sandogh.Text = "گروه هزینه :";
            // 
            // btn_newgroup_haz
            // 
            this.btn_newgroup_haz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newgroup_haz.Enabled = false;
            this.btn_newgroup_haz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newgroup_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_newgroup_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_newgroup_haz.Location = new System.Drawing.Point(405, 314);
            this.btn_newgroup_haz.Name = "btn_newgroup_haz";
            this.btn_newgroup_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup_haz.Size = new System.Drawing.Size(79, 60);
            this.btn_newgroup_haz.TabIndex = 3;
            this.btn_newgroup_haz.Tag = "ne.gr";
            this.btn_newgroup_haz.Text = "گروه جديد";
            this.btn_newgroup_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup_haz.Click += new System.EventHandler(this.btn_newgroup_haz_Click);
            // 
            // btn_enseraf_haz
            // 
            this.btn_enseraf_haz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_haz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_haz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_haz.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_enseraf_haz.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_enseraf_haz.Location = new System.Drawing.Point(285, 314);
            this.btn_enseraf_haz.Name = "btn_enseraf_haz";
            this.btn_enseraf_haz.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_haz.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_haz.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_haz.TabIndex = 5;
            this.btn_enseraf_haz.Tag = "ca";
            this.btn_enseraf_haz.Text = "انصراف";
            this.btn_enseraf_haz.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_haz.Click += new System.EventHandler(this.btn_enseraf_haz_Click);
            // 
            // btn_sbt
            // 
            this.btn_sbt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_sbt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sbt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sbt.Location = new System.Drawing.Point(484, 314);
            this.btn_sbt.Name = "btn_sbt";
            this.btn_sbt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sbt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt.Size = new System.Drawing.Size(60, 60);
            this.btn_sbt.TabIndex = 2;
            this.btn_sbt.Tag = "sa";
            this.btn_sbt.Text = "ثبت";
            this.btn_sbt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sbt.Click += new System.EventHandler(this.btn_sbt_Click);
            // 
            // dg_hazine
            // 
            this.dg_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_hazine_DesignTimeLayout.LayoutString = resources.GetString("dg_hazine_DesignTimeLayout.LayoutString");
            this.dg_hazine.DesignTimeLayout = dg_hazine_DesignTimeLayout;
            this.dg_hazine.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_hazine.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_hazine.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_hazine.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_hazine.GroupByBoxVisible = false;
            this.dg_hazine.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_hazine.Location = new System.Drawing.Point(15, 96);
            this.dg_hazine.Name = "dg_hazine";
            this.dg_hazine.RecordNavigator = true;
            this.dg_hazine.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_hazine.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_hazine.Size = new System.Drawing.Size(529, 212);
            this.dg_hazine.TabIndex = 1;
            this.dg_hazine.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_hazine.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_hazine.DoubleClick += new System.EventHandler(this.dg_hazine_DoubleClick);
            this.dg_hazine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_hazine_MouseClick);
            this.dg_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_hazine_KeyDown);
            this.dg_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_hazine_KeyPress);
            this.dg_hazine.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_hazine_FormattingRow);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(15, 314);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // newhazine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(556, 380);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del_haz);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_newgroup_haz);
            this.Controls.Add(this.btn_enseraf_haz);
            this.Controls.Add(this.btn_sbt);
            this.Controls.Add(this.dg_hazine);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newhazine";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف هزینه";
            this.Load += new System.EventHandler(this.newhazine_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newhazine_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newhazine_FormClosing);
            this.Resize += new System.EventHandler(this.newhazine_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_hazine)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton btn_del_haz;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_nam_hazine;
        private System.Windows.Forms.Label lb_sandoghName;
        private Janus.Windows.EditControls.UIComboBox cmb_ghazine;
        private System.Windows.Forms.Label lb_obdato_sandogh;
        private Janus.Windows.EditControls.UIButton btn_newgroup_haz;
        private Janus.Windows.EditControls.UIButton btn_enseraf_haz;
        private Janus.Windows.EditControls.UIButton btn_sbt;
        private Janus.Windows.EditControls.UICheckBox chbx_ctrl1;
        private System.Windows.Forms.TextBox tb_tafseal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_id;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_hazine;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
