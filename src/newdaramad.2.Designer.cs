namespace CYVELIN
{
    partial class newdaramad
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
            Janus.Windows.GridEX.GridEXLayout dg_daramad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newdaramad));
            this.btn_del_dar = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.dg_daramad = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tafseal = new System.Windows.Forms.TextBox();
            this.chbx_ctrl1 = new Janus.Windows.EditControls.UICheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_nam_daramad = new System.Windows.Forms.TextBox();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_sandoghName = new System.Windows.Forms.Label();
            this.cmb_gdaramad = new Janus.Windows.EditControls.UIComboBox();
            this.lb_obdato_sandogh = new System.Windows.Forms.Label();
            this.btn_newgroup_dar = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_dar = new Janus.Windows.EditControls.UIButton();
            this.btn_sbt = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.cmb_unit = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_daramad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_del_dar
            // 
            this.btn_del_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_dar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_del_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_dar.Location = new System.Drawing.Point(354, 327);
            this.btn_del_dar.Name = "btn_del_dar";
            this.btn_del_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_dar.Size = new System.Drawing.Size(60, 60);
            this.btn_del_dar.TabIndex = 4;
            this.btn_del_dar.Tag = "de";
            this.btn_del_dar.Text = "حذف";
            this.btn_del_dar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_dar.Click += new System.EventHandler(this.btn_del_haz_Click);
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
            this.cmb_edit.Location = new System.Drawing.Point(10, 334);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(47, 21);
            this.cmb_edit.TabIndex = 30;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // dg_daramad
            // 
            this.dg_daramad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_daramad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_daramad_DesignTimeLayout.LayoutString = resources.GetString("dg_daramad_DesignTimeLayout.LayoutString");
            this.dg_daramad.DesignTimeLayout = dg_daramad_DesignTimeLayout;
            this.dg_daramad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_daramad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_daramad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_daramad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_daramad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_daramad.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_daramad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_daramad.GroupByBoxVisible = false;
            this.dg_daramad.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_daramad.Location = new System.Drawing.Point(11, 117);
            this.dg_daramad.Name = "dg_daramad";
            this.dg_daramad.RecordNavigator = true;
            this.dg_daramad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_daramad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_daramad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_daramad.Size = new System.Drawing.Size(543, 204);
            this.dg_daramad.TabIndex = 1;
            this.dg_daramad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_daramad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_daramad.DoubleClick += new System.EventHandler(this.dg_hazine_DoubleClick);
            this.dg_daramad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_daramad_MouseClick);
            this.dg_daramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_daramad_KeyDown);
            this.dg_daramad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_daramad_KeyPress);
            this.dg_daramad.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_hazine_FormattingRow);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_unit);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_tafseal);
            this.panel1.Controls.Add(this.chbx_ctrl1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_nam_daramad);
            this.panel1.Controls.Add(this.tb_id);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lb_sandoghName);
            this.panel1.Controls.Add(this.cmb_gdaramad);
            this.panel1.Controls.Add(this.lb_obdato_sandogh);
            this.panel1.Location = new System.Drawing.Point(11, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(543, 109);
            this.panel1.TabIndex = 0;
            // 
            // tb_tafseal
            // 
            this.tb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafseal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_tafseal.Location = new System.Drawing.Point(6, 41);
            this.tb_tafseal.MaxLength = 9;
            this.tb_tafseal.Name = "tb_tafseal";
            this.tb_tafseal.Size = new System.Drawing.Size(117, 23);
            this.tb_tafseal.TabIndex = 33;
            this.tb_tafseal.Tag = "lb_sandoghName,in";
            // 
            // chbx_ctrl1
            // 
            this.chbx_ctrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_ctrl1.Location = new System.Drawing.Point(225, 73);
            this.chbx_ctrl1.Name = "chbx_ctrl1";
            this.chbx_ctrl1.Size = new System.Drawing.Size(218, 23);
            this.chbx_ctrl1.TabIndex = 2;
            this.chbx_ctrl1.Text = "مشاهده در لیست کالاهای فروش";
            this.chbx_ctrl1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chbx_ctrl1.CheckStateChanged += new System.EventHandler(this.chbx_ctrl1_CheckStateChanged);
            this.chbx_ctrl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_ctrl1_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(128, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 34;
            this.label2.Text = "کد تفضیلی:";
            // 
            // tb_nam_daramad
            // 
            this.tb_nam_daramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_daramad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_daramad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nam_daramad.Location = new System.Drawing.Point(224, 10);
            this.tb_nam_daramad.MaxLength = 150;
            this.tb_nam_daramad.Name = "tb_nam_daramad";
            this.tb_nam_daramad.Size = new System.Drawing.Size(221, 23);
            this.tb_nam_daramad.TabIndex = 0;
            this.tb_nam_daramad.Tag = "lb_sandoghName,in";
            this.tb_nam_daramad.Leave += new System.EventHandler(this.tb_nam_hazine_Leave);
            this.tb_nam_daramad.Enter += new System.EventHandler(this.tb_nam_hazine_Enter);
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_id.Location = new System.Drawing.Point(6, 11);
            this.tb_id.MaxLength = 9;
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(117, 23);
            this.tb_id.TabIndex = 31;
            this.tb_id.Tag = "lb_sandoghName,in";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(128, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "کد  حساب:";
            // 
            // lb_sandoghName
            // 
            this.lb_sandoghName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sandoghName.AutoSize = true;
            this.lb_sandoghName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lb_sandoghName.Location = new System.Drawing.Point(450, 11);
            this.lb_sandoghName.Name = "lb_sandoghName";
            this.lb_sandoghName.Size = new System.Drawing.Size(83, 16);
            this.lb_sandoghName.TabIndex = 1;
            this.lb_sandoghName.Text = "نام سر فصل :";
            // 
            // cmb_gdaramad
            // 
            this.cmb_gdaramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_gdaramad.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_gdaramad.Location = new System.Drawing.Point(225, 39);
            this.cmb_gdaramad.Name = "cmb_gdaramad";
            this.cmb_gdaramad.Size = new System.Drawing.Size(220, 21);
            this.cmb_gdaramad.TabIndex = 1;
            this.cmb_gdaramad.Tag = "lb_obdato_sandogh,in";
            this.cmb_gdaramad.SelectedIndexChanged += new System.EventHandler(this.cmb_gdaramad_SelectedIndexChanged);
            this.cmb_gdaramad.Leave += new System.EventHandler(this.cmb_ghazine_Leave);
            this.cmb_gdaramad.Enter += new System.EventHandler(this.cmb_gdaramad_Enter);
            this.cmb_gdaramad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ghazine_KeyDown);
            // 
            // lb_obdato_sandogh
            // 
            this.lb_obdato_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_obdato_sandogh.AutoSize = true;
            this.lb_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_obdato_sandogh.Location = new System.Drawing.Point(450, 42);
            this.lb_obdato_sandogh.Name = "lb_obdato_sandogh";
            this.lb_obdato_sandogh.Size = new System.Drawing.Size(85, 16);
            this.lb_obdato_sandogh.TabIndex = 2;
            this.lb_obdato_sandogh.Text = "گروه سرفصل :";
            // 
            // btn_newgroup_dar
            // 
            this.btn_newgroup_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newgroup_dar.Enabled = false;
            this.btn_newgroup_dar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newgroup_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_newgroup_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_newgroup_dar.Location = new System.Drawing.Point(414, 327);
            this.btn_newgroup_dar.Name = "btn_newgroup_dar";
            this.btn_newgroup_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup_dar.Size = new System.Drawing.Size(79, 60);
            this.btn_newgroup_dar.TabIndex = 3;
            this.btn_newgroup_dar.Tag = "ne.gr";
            this.btn_newgroup_dar.Text = "گروه جديد";
            this.btn_newgroup_dar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup_dar.Click += new System.EventHandler(this.btn_newgroup_haz_Click);
            // 
            // btn_enseraf_dar
            // 
            this.btn_enseraf_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_dar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_dar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_dar.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_enseraf_dar.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_enseraf_dar.Location = new System.Drawing.Point(294, 327);
            this.btn_enseraf_dar.Name = "btn_enseraf_dar";
            this.btn_enseraf_dar.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_dar.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_dar.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_dar.TabIndex = 5;
            this.btn_enseraf_dar.Tag = "ca";
            this.btn_enseraf_dar.Text = "انصراف";
            this.btn_enseraf_dar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_dar.Click += new System.EventHandler(this.btn_enseraf_haz_Click);
            // 
            // btn_sbt
            // 
            this.btn_sbt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_sbt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sbt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sbt.Location = new System.Drawing.Point(493, 327);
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
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(11, 327);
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
            // cmb_unit
            // 
            this.cmb_unit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_unit.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_unit.Enabled = false;
            this.cmb_unit.Location = new System.Drawing.Point(6, 74);
            this.cmb_unit.Name = "cmb_unit";
            this.cmb_unit.Size = new System.Drawing.Size(117, 21);
            this.cmb_unit.TabIndex = 35;
            this.cmb_unit.Tag = "lb_obdato_sandogh,in";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(128, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 16);
            this.label3.TabIndex = 36;
            this.label3.Text = "واحد شمارش:";
            // 
            // newdaramad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(564, 393);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del_dar);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.dg_daramad);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_newgroup_dar);
            this.Controls.Add(this.btn_enseraf_dar);
            this.Controls.Add(this.btn_sbt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newdaramad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف سر فصل های درآمد(خدمات)";
            this.Load += new System.EventHandler(this.newhazine_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newhazine_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newdaramad_FormClosing);
            this.Resize += new System.EventHandler(this.newdaramad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newhazine_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_daramad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton btn_del_dar;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.GridEX.GridEX dg_daramad;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_nam_daramad;
        private System.Windows.Forms.Label lb_sandoghName;
        private Janus.Windows.EditControls.UIComboBox cmb_gdaramad;
        private System.Windows.Forms.Label lb_obdato_sandogh;
        private Janus.Windows.EditControls.UIButton btn_newgroup_dar;
        private Janus.Windows.EditControls.UIButton btn_enseraf_dar;
        private Janus.Windows.EditControls.UIButton btn_sbt;
        private Janus.Windows.EditControls.UICheckBox chbx_ctrl1;
        private System.Windows.Forms.TextBox tb_tafseal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_id;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIComboBox cmb_unit;
        private System.Windows.Forms.Label label3;
    }
}
