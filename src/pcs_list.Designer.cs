namespace CYVELIN
{
    partial class pcs_list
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
            Janus.Windows.GridEX.GridEXLayout dg_pcs_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pcs_list));
            this.dg_pcs = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_pc_nam = new System.Windows.Forms.TextBox();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_pcs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chbx_sandogh = new Janus.Windows.EditControls.UICheckBox();
            this.cmb_databaseuser = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_pcs
            // 
            this.dg_pcs.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_pcs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_pcs_DesignTimeLayout.LayoutString = resources.GetString("dg_pcs_DesignTimeLayout.LayoutString");
            this.dg_pcs.DesignTimeLayout = dg_pcs_DesignTimeLayout;
            this.dg_pcs.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_pcs.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_pcs.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_pcs.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_pcs.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_pcs.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_pcs.GroupByBoxVisible = false;
            this.dg_pcs.Location = new System.Drawing.Point(5, 92);
            this.dg_pcs.Name = "dg_pcs";
            this.dg_pcs.RecordNavigator = true;
            this.dg_pcs.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_pcs.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_pcs.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_pcs.Size = new System.Drawing.Size(610, 324);
            this.dg_pcs.TabIndex = 1;
            this.dg_pcs.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_pcs.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_pcs.DoubleClick += new System.EventHandler(this.dg_l6_DoubleClick);
            this.dg_pcs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_l6_MouseClick);
            this.dg_pcs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_l6frmlevel6_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(435, 422);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(555, 422);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(500, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "نام واقعی سیستم:";
            // 
            // tb_pc_nam
            // 
            this.tb_pc_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pc_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pc_nam.Location = new System.Drawing.Point(331, 11);
            this.tb_pc_nam.MaxLength = 50;
            this.tb_pc_nam.Name = "tb_pc_nam";
            this.tb_pc_nam.Size = new System.Drawing.Size(167, 21);
            this.tb_pc_nam.TabIndex = 0;
            this.tb_pc_nam.Tag = "label1,in";
            this.tb_pc_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_level6_nam_KeyDown);
            this.tb_pc_nam.Leave += new System.EventHandler(this.tb_level6_nam_Leave);
            this.tb_pc_nam.Enter += new System.EventHandler(this.tb_level6_nam_Enter);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del.Location = new System.Drawing.Point(495, 422);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(60, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del.TabIndex = 3;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_edit.Location = new System.Drawing.Point(211, 433);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 21);
            this.cmb_edit.TabIndex = 18;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_pcs);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.chbx_sandogh);
            this.panel1.Controls.Add(this.cmb_databaseuser);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_pc_nam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 81);
            this.panel1.TabIndex = 0;
            // 
            // tb_pcs
            // 
            this.tb_pcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_pcs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pcs.Location = new System.Drawing.Point(7, 11);
            this.tb_pcs.MaxLength = 50;
            this.tb_pcs.Name = "tb_pcs";
            this.tb_pcs.Size = new System.Drawing.Size(167, 21);
            this.tb_pcs.TabIndex = 1;
            this.tb_pcs.Tag = "label3,in";
            this.tb_pcs.Leave += new System.EventHandler(this.tb_pcs_Leave);
            this.tb_pcs.Enter += new System.EventHandler(this.tb_pcs_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(180, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 14);
            this.label3.TabIndex = 237;
            this.label3.Text = "نام قابل مشاهده سیستم:";
            // 
            // chbx_sandogh
            // 
            this.chbx_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbx_sandogh.Location = new System.Drawing.Point(229, 47);
            this.chbx_sandogh.Name = "chbx_sandogh";
            this.chbx_sandogh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chbx_sandogh.Size = new System.Drawing.Size(91, 23);
            this.chbx_sandogh.TabIndex = 3;
            this.chbx_sandogh.Text = "کاربری صندوق";
            // 
            // cmb_databaseuser
            // 
            this.cmb_databaseuser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_databaseuser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_databaseuser.Location = new System.Drawing.Point(331, 47);
            this.cmb_databaseuser.Name = "cmb_databaseuser";
            this.cmb_databaseuser.Size = new System.Drawing.Size(167, 21);
            this.cmb_databaseuser.TabIndex = 2;
            this.cmb_databaseuser.Tag = "label2,in";
            this.cmb_databaseuser.Leave += new System.EventHandler(this.cmb_databaseuser_Leave);
            this.cmb_databaseuser.Enter += new System.EventHandler(this.cmb_databaseuser_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(533, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "نام دیتابیس:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 422);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 19;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // pcs_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_enseraf;
            this.ClientSize = new System.Drawing.Size(620, 491);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.dg_pcs);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pcs_list";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیم کامپیوتر و دیتابیس";
            this.Load += new System.EventHandler(this.frmlevel6_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevel6_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pcs_list_FormClosing);
            this.Resize += new System.EventHandler(this.pcs_list_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevel6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_pcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX dg_pcs;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_pc_nam;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UICheckBox chbx_sandogh;
        private Janus.Windows.EditControls.UIComboBox cmb_databaseuser;
        private System.Windows.Forms.TextBox tb_pcs;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
