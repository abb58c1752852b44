namespace CYVELIN
{
    partial class frmlevel6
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_l6frmlevel6_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlevel6));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.dg_l6frmlevel6 = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_level6_nam = new System.Windows.Forms.TextBox();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_l6frmlevel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // dg_l6frmlevel6
            // 
            this.dg_l6frmlevel6.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_l6frmlevel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_l6frmlevel6_DesignTimeLayout.LayoutString = resources.GetString("dg_l6frmlevel6_DesignTimeLayout.LayoutString");
            this.dg_l6frmlevel6.DesignTimeLayout = dg_l6frmlevel6_DesignTimeLayout;
            this.dg_l6frmlevel6.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l6frmlevel6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_l6frmlevel6.GroupByBoxVisible = false;
            this.dg_l6frmlevel6.Location = new System.Drawing.Point(8, 46);
            this.dg_l6frmlevel6.Name = "dg_l6frmlevel6";
            this.dg_l6frmlevel6.RecordNavigator = true;
            this.dg_l6frmlevel6.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l6frmlevel6.Size = new System.Drawing.Size(365, 254);
            this.dg_l6frmlevel6.TabIndex = 1;
            this.dg_l6frmlevel6.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_l6frmlevel6.VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            this.dg_l6frmlevel6.DoubleClick += new System.EventHandler(this.dg_l6_DoubleClick);
            this.dg_l6frmlevel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_l6_MouseClick);
            this.dg_l6frmlevel6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_l6frmlevel6_KeyDown);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_enseraf.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_enseraf.Location = new System.Drawing.Point(193, 307);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_enseraf.TabIndex = 4;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.Visible = false;
            this.bt_enseraf.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_sabt.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_sabt.Location = new System.Drawing.Point(313, 307);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(242, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "عنوان سطح ششم :";
            // 
            // tb_level6_nam
            // 
            this.tb_level6_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_level6_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_level6_nam.Location = new System.Drawing.Point(15, 12);
            this.tb_level6_nam.Name = "tb_level6_nam";
            this.tb_level6_nam.Size = new System.Drawing.Size(221, 21);
            this.tb_level6_nam.TabIndex = 0;
            this.tb_level6_nam.Tag = "label1,se";
            this.tb_level6_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_level6_nam_KeyDown);
            this.tb_level6_nam.Leave += new System.EventHandler(this.tb_level6_nam_Leave);
            this.tb_level6_nam.Enter += new System.EventHandler(this.tb_level6_nam_Enter);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_del.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_del.Location = new System.Drawing.Point(253, 307);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(60, 60);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.btn_del.TabIndex = 3;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // cmb_edit
            // 
            this.cmb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit.BorderStyle = (Janus.Windows.UI.BorderStyle)1;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit.Location = new System.Drawing.Point(8, 306);
            this.cmb_edit.Name = "cmb_edit";
            this.cmb_edit.Size = new System.Drawing.Size(49, 21);
            this.cmb_edit.TabIndex = 18;
            this.cmb_edit.Visible = false;
            this.cmb_edit.Leave += new System.EventHandler(this.cmb_edit_Leave);
            this.cmb_edit.Enter += new System.EventHandler(this.cmb_edit_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_level6_nam);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(8, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 38);
            this.panel1.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(8, 307);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = (Janus.Windows.UI.TriState)2;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmlevel6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_enseraf;
            this.ClientSize = new System.Drawing.Size(381, 373);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmb_edit);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.dg_l6frmlevel6);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmlevel6";
            this.Text = "تعریف سطح ششم";
            this.Load += new System.EventHandler(this.frmlevel6_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevel6_FormClosed);
            this.Click += new System.EventHandler(this.frmlevel6_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlevel6_FormClosing);
            this.Resize += new System.EventHandler(this.frmlevel6_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevel6_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_l6frmlevel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Janus.Windows.GridEX.GridEX dg_l6frmlevel6;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_level6_nam;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIComboBox cmb_edit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
