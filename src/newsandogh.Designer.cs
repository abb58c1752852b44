namespace CYVELIN
{
    partial class newsandogh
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
            Janus.Windows.GridEX.GridEXLayout dg_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newsandogh));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_nam_sandogh = new System.Windows.Forms.TextBox();
            this.lb_sandoghName = new System.Windows.Forms.Label();
            this.lb_obdato_sandogh = new System.Windows.Forms.Label();
            this.cmb_sandoghgroup_newsandogh = new Janus.Windows.EditControls.UIComboBox();
            this.btn_sbt_newsandogh = new Janus.Windows.EditControls.UIButton();
            this.btn_enseraf_newsandogh = new Janus.Windows.EditControls.UIButton();
            this.btn_newgroup_newsandogh = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tafseal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_id = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sandogh = new Janus.Windows.GridEX.GridEX();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.btn_del_sandogh = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.cmb_monid = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sandogh)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_nam_sandogh
            // 
            this.tb_nam_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_sandogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nam_sandogh.Location = new System.Drawing.Point(225, 10);
            this.tb_nam_sandogh.MaxLength = 150;
            this.tb_nam_sandogh.Name = "tb_nam_sandogh";
            this.tb_nam_sandogh.Size = new System.Drawing.Size(258, 23);
            this.tb_nam_sandogh.TabIndex = 0;
            this.tb_nam_sandogh.Tag = "lb_sandoghName,in";
            this.tb_nam_sandogh.Enter += new System.EventHandler(this.tb_nam_sandogh_Enter);
            this.tb_nam_sandogh.Leave += new System.EventHandler(this.tb_nam_sandogh_Leave);
            // 
            // lb_sandoghName
            // 
            this.lb_sandoghName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_sandoghName.AutoSize = true;
            this.lb_sandoghName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lb_sandoghName.Location = new System.Drawing.Point(488, 11);
            this.lb_sandoghName.Name = "lb_sandoghName";
            this.lb_sandoghName.Size = new System.Drawing.Size(75, 16);
            this.lb_sandoghName.TabIndex = 1;
            this.lb_sandoghName.Text = "نام صندوق :";
            // 
            // lb_obdato_sandogh
            // 
            this.lb_obdato_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_obdato_sandogh.AutoSize = true;
            this.lb_obdato_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lb_obdato_sandogh.Location = new System.Drawing.Point(488, 42);
            this.lb_obdato_sandogh.Name = "lb_obdato_sandogh";
            this.lb_obdato_sandogh.Size = new System.Drawing.Size(81, 16);
            this.lb_obdato_sandogh.TabIndex = 2;
            this.lb_obdato_sandogh.Text = "گروه صندوق :";
            // 
            // cmb_sandoghgroup_newsandogh
            // 
            this.cmb_sandoghgroup_newsandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_sandoghgroup_newsandogh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_sandoghgroup_newsandogh.Location = new System.Drawing.Point(226, 39);
            this.cmb_sandoghgroup_newsandogh.Name = "cmb_sandoghgroup_newsandogh";
            this.cmb_sandoghgroup_newsandogh.Size = new System.Drawing.Size(257, 20);
            this.cmb_sandoghgroup_newsandogh.TabIndex = 1;
            this.cmb_sandoghgroup_newsandogh.Tag = "lb_obdato_sandogh,in";
            this.cmb_sandoghgroup_newsandogh.SelectedIndexChanged += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_SelectedIndexChanged);
            this.cmb_sandoghgroup_newsandogh.Enter += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_Enter);
            this.cmb_sandoghgroup_newsandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_sandoghgroup_newsandogh_KeyDown);
            this.cmb_sandoghgroup_newsandogh.Leave += new System.EventHandler(this.cmb_sandoghgroup_newsandogh_Leave);
            // 
            // btn_sbt_newsandogh
            // 
            this.btn_sbt_newsandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sbt_newsandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_sbt_newsandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sbt_newsandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sbt_newsandogh.Location = new System.Drawing.Point(533, 315);
            this.btn_sbt_newsandogh.Name = "btn_sbt_newsandogh";
            this.btn_sbt_newsandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sbt_newsandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sbt_newsandogh.Size = new System.Drawing.Size(60, 60);
            this.btn_sbt_newsandogh.TabIndex = 2;
            this.btn_sbt_newsandogh.Tag = "sa";
            this.btn_sbt_newsandogh.Text = "ثبت";
            this.btn_sbt_newsandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sbt_newsandogh.Click += new System.EventHandler(this.btn_sbt_newsandogh_Click);
            // 
            // btn_enseraf_newsandogh
            // 
            this.btn_enseraf_newsandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_newsandogh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_newsandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_enseraf_newsandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_enseraf_newsandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_enseraf_newsandogh.Location = new System.Drawing.Point(413, 315);
            this.btn_enseraf_newsandogh.Name = "btn_enseraf_newsandogh";
            this.btn_enseraf_newsandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_enseraf_newsandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_enseraf_newsandogh.Size = new System.Drawing.Size(60, 60);
            this.btn_enseraf_newsandogh.TabIndex = 5;
            this.btn_enseraf_newsandogh.Tag = "ca";
            this.btn_enseraf_newsandogh.Text = "انصراف";
            this.btn_enseraf_newsandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_enseraf_newsandogh.Click += new System.EventHandler(this.btn_enseraf_newsandogh_Click);
            // 
            // btn_newgroup_newsandogh
            // 
            this.btn_newgroup_newsandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_newgroup_newsandogh.Enabled = false;
            this.btn_newgroup_newsandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_newgroup_newsandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_newgroup_newsandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_newgroup_newsandogh.Location = new System.Drawing.Point(346, 315);
            this.btn_newgroup_newsandogh.Name = "btn_newgroup_newsandogh";
            this.btn_newgroup_newsandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_newgroup_newsandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_newgroup_newsandogh.Size = new System.Drawing.Size(67, 60);
            this.btn_newgroup_newsandogh.TabIndex = 3;
            this.btn_newgroup_newsandogh.Tag = "ne.gr";
            this.btn_newgroup_newsandogh.Text = "گروه جديد";
            this.btn_newgroup_newsandogh.Visible = false;
            this.btn_newgroup_newsandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_newgroup_newsandogh.Click += new System.EventHandler(this.btn_newgroup_newsandogh_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmb_monid);
            this.panel1.Controls.Add(this.tb_tafseal);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_nam_sandogh);
            this.panel1.Controls.Add(this.tb_id);
            this.panel1.Controls.Add(this.lb_sandoghName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmb_sandoghgroup_newsandogh);
            this.panel1.Controls.Add(this.lb_obdato_sandogh);
            this.panel1.Location = new System.Drawing.Point(12, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(581, 107);
            this.panel1.TabIndex = 0;
            // 
            // tb_tafseal
            // 
            this.tb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tafseal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tafseal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_tafseal.Location = new System.Drawing.Point(6, 42);
            this.tb_tafseal.MaxLength = 9;
            this.tb_tafseal.Name = "tb_tafseal";
            this.tb_tafseal.Size = new System.Drawing.Size(117, 23);
            this.tb_tafseal.TabIndex = 26;
            this.tb_tafseal.Tag = "lb_sandoghName,in";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(128, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 16);
            this.label2.TabIndex = 27;
            this.label2.Text = "کد تفضیلی:";
            // 
            // tb_id
            // 
            this.tb_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_id.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_id.Location = new System.Drawing.Point(6, 12);
            this.tb_id.MaxLength = 9;
            this.tb_id.Name = "tb_id";
            this.tb_id.Size = new System.Drawing.Size(117, 23);
            this.tb_id.TabIndex = 24;
            this.tb_id.Tag = "lb_sandoghName,in";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(128, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "کد  حساب:";
            // 
            // dg_sandogh
            // 
            this.dg_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_sandogh_DesignTimeLayout.LayoutString = resources.GetString("dg_sandogh_DesignTimeLayout.LayoutString");
            this.dg_sandogh.DesignTimeLayout = dg_sandogh_DesignTimeLayout;
            this.dg_sandogh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sandogh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_sandogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sandogh.GroupByBoxVisible = false;
            this.dg_sandogh.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_sandogh.Location = new System.Drawing.Point(12, 114);
            this.dg_sandogh.Name = "dg_sandogh";
            this.dg_sandogh.RecordNavigator = true;
            this.dg_sandogh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sandogh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sandogh.Size = new System.Drawing.Size(581, 196);
            this.dg_sandogh.TabIndex = 1;
            this.dg_sandogh.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sandogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sandogh.DoubleClick += new System.EventHandler(this.dg_sandogh_DoubleClick);
            this.dg_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sandogh_KeyDown);
            this.dg_sandogh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sandogh_KeyPress);
            this.dg_sandogh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sandogh_MouseClick);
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
            this.cmb_edit.Location = new System.Drawing.Point(12, 315);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 20);
            this.cmb_edit.TabIndex = 23;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            // 
            // btn_del_sandogh
            // 
            this.btn_del_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_del_sandogh.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_sandogh.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_sandogh.Location = new System.Drawing.Point(473, 315);
            this.btn_del_sandogh.Name = "btn_del_sandogh";
            this.btn_del_sandogh.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_sandogh.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_sandogh.Size = new System.Drawing.Size(60, 60);
            this.btn_del_sandogh.TabIndex = 4;
            this.btn_del_sandogh.Tag = "de";
            this.btn_del_sandogh.Text = "حذف";
            this.btn_del_sandogh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_sandogh.Click += new System.EventHandler(this.btn_del_sandogh_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 315);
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
            // cmb_monid
            // 
            this.cmb_monid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_monid.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_monid.Location = new System.Drawing.Point(226, 65);
            this.cmb_monid.Name = "cmb_monid";
            this.cmb_monid.Size = new System.Drawing.Size(257, 20);
            this.cmb_monid.TabIndex = 28;
            this.cmb_monid.Tag = "lb_obdato_sandogh,in";
            this.cmb_monid.Enter += new System.EventHandler(this.cmb_monid_Enter);
            this.cmb_monid.Leave += new System.EventHandler(this.cmb_monid_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(521, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 29;
            this.label3.Text = "نوع ارز:";
            // 
            // newsandogh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf_newsandogh;
            this.ClientSize = new System.Drawing.Size(602, 380);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del_sandogh);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.dg_sandogh);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_newgroup_newsandogh);
            this.Controls.Add(this.btn_enseraf_newsandogh);
            this.Controls.Add(this.btn_sbt_newsandogh);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "newsandogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صندوق جديد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newsandogh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newsandogh_FormClosed);
            this.Load += new System.EventHandler(this.newsandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newsandogh_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.newsandogh_KeyUp);
            this.Leave += new System.EventHandler(this.newsandogh_Leave);
            this.Resize += new System.EventHandler(this.newsandogh_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sandogh)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb_nam_sandogh;
        private System.Windows.Forms.Label lb_sandoghName;
        private System.Windows.Forms.Label lb_obdato_sandogh;
        private Janus.Windows.EditControls.UIComboBox cmb_sandoghgroup_newsandogh;
        private Janus.Windows.EditControls.UIButton btn_sbt_newsandogh;
        private Janus.Windows.EditControls.UIButton btn_enseraf_newsandogh;
        private Janus.Windows.EditControls.UIButton btn_newgroup_newsandogh;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.GridEX dg_sandogh;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIButton btn_del_sandogh;
        private System.Windows.Forms.TextBox tb_tafseal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_id;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_monid;
    }
}
