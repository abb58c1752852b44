namespace CYVELIN
{
    partial class frm_report_startup
    {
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
            Janus.Windows.GridEX.GridEXLayout selected_forms_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_report_startup));
            Janus.Windows.GridEX.GridEXLayout all_forms_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.selected_forms = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_UnChkVisitor = new Janus.Windows.EditControls.UIButton();
            this.btn_ChkVisitor = new Janus.Windows.EditControls.UIButton();
            this.all_forms = new Janus.Windows.GridEX.GridEX();
            this.cmb_UserName = new Janus.Windows.EditControls.UIComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_UnchkAllVisitor = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.selected_forms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_forms)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // selected_forms
            // 
            this.selected_forms.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.selected_forms.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.selected_forms.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.selected_forms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.selected_forms.AutomaticSort = false;
            this.selected_forms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.selected_forms.BlendColor = System.Drawing.Color.RosyBrown;
            this.selected_forms.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.selected_forms.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.selected_forms.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            selected_forms_DesignTimeLayout.LayoutString = resources.GetString("selected_forms_DesignTimeLayout.LayoutString");
            this.selected_forms.DesignTimeLayout = selected_forms_DesignTimeLayout;
            this.selected_forms.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.CompleteOrTabForward;
            this.selected_forms.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseDottedCellBorder;
            this.selected_forms.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidGradient;
            this.selected_forms.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.selected_forms.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.selected_forms.GroupByBoxVisible = false;
            this.selected_forms.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.selected_forms.Location = new System.Drawing.Point(22, 31);
            this.selected_forms.Name = "selected_forms";
            this.selected_forms.RecordNavigator = true;
            this.selected_forms.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.selected_forms.Size = new System.Drawing.Size(324, 400);
            this.selected_forms.TabIndex = 0;
            this.selected_forms.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.AcceptsTabCharacter;
            this.selected_forms.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.selected_forms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_frmUV_DedicatedVisitors_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(722, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام کاربر:";
            // 
            // btn_UnChkVisitor
            // 
            this.btn_UnChkVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UnChkVisitor.Location = new System.Drawing.Point(373, 324);
            this.btn_UnChkVisitor.Name = "btn_UnChkVisitor";
            this.btn_UnChkVisitor.Size = new System.Drawing.Size(51, 37);
            this.btn_UnChkVisitor.TabIndex = 3;
            this.btn_UnChkVisitor.Text = ">";
            this.btn_UnChkVisitor.Click += new System.EventHandler(this.btn_UnChkVisitor_Click);
            // 
            // btn_ChkVisitor
            // 
            this.btn_ChkVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ChkVisitor.Location = new System.Drawing.Point(375, 172);
            this.btn_ChkVisitor.Name = "btn_ChkVisitor";
            this.btn_ChkVisitor.Size = new System.Drawing.Size(51, 37);
            this.btn_ChkVisitor.TabIndex = 2;
            this.btn_ChkVisitor.Text = "<";
            this.btn_ChkVisitor.Click += new System.EventHandler(this.btn_ChkVisitor_Click);
            // 
            // all_forms
            // 
            this.all_forms.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.all_forms.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.all_forms.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.all_forms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.all_forms.BackColor = System.Drawing.Color.WhiteSmoke;
            this.all_forms.BlendColor = System.Drawing.Color.RosyBrown;
            this.all_forms.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.all_forms.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.all_forms.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            all_forms_DesignTimeLayout.LayoutString = resources.GetString("all_forms_DesignTimeLayout.LayoutString");
            this.all_forms.DesignTimeLayout = all_forms_DesignTimeLayout;
            this.all_forms.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.CompleteOrTabForward;
            this.all_forms.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseDottedCellBorder;
            this.all_forms.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidGradient;
            this.all_forms.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.all_forms.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.all_forms.GroupByBoxVisible = false;
            this.all_forms.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.all_forms.Location = new System.Drawing.Point(22, 31);
            this.all_forms.Name = "all_forms";
            this.all_forms.RecordNavigator = true;
            this.all_forms.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.all_forms.Size = new System.Drawing.Size(324, 400);
            this.all_forms.TabIndex = 0;
            this.all_forms.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.AcceptsTabCharacter;
            this.all_forms.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.all_forms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_frmUV_AllVisitors_MouseClick);
            this.all_forms.KeyDown += new System.Windows.Forms.KeyEventHandler(this.all_forms_KeyDown);
            this.all_forms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.all_forms_KeyPress);
            // 
            // cmb_UserName
            // 
            this.cmb_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_UserName.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_UserName.Location = new System.Drawing.Point(445, 19);
            this.cmb_UserName.Name = "cmb_UserName";
            this.cmb_UserName.Size = new System.Drawing.Size(271, 22);
            this.cmb_UserName.TabIndex = 0;
            this.cmb_UserName.SelectedIndexChanged += new System.EventHandler(this.cmb_UserName_SelectedIndexChanged);
            this.cmb_UserName.Leave += new System.EventHandler(this.cmb_UserName_Leave);
            this.cmb_UserName.Enter += new System.EventHandler(this.cmb_UserName_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.all_forms);
            this.groupBox1.Location = new System.Drawing.Point(10, 53);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 444);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "لیست گزارشها";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.selected_forms);
            this.groupBox2.Location = new System.Drawing.Point(436, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 444);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "لیست گزارشهای انتخاب شده:";
            // 
            // btn_UnchkAllVisitor
            // 
            this.btn_UnchkAllVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UnchkAllVisitor.Location = new System.Drawing.Point(374, 367);
            this.btn_UnchkAllVisitor.Name = "btn_UnchkAllVisitor";
            this.btn_UnchkAllVisitor.Size = new System.Drawing.Size(51, 37);
            this.btn_UnchkAllVisitor.TabIndex = 4;
            this.btn_UnchkAllVisitor.Text = ">>";
            this.btn_UnchkAllVisitor.Click += new System.EventHandler(this.btn_UnchkAllVisitor_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(713, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(69, 67);
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(32, 510);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frm_report_startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_UnchkAllVisitor);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmb_UserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_UnChkVisitor);
            this.Controls.Add(this.btn_ChkVisitor);
            this.Name = "frm_report_startup";
            this.Text = "گزارشهای ورود به برنامه";
            this.Load += new System.EventHandler(this.frmUserVisitor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_report_startup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUserVisitor_FormClosing);
            this.Resize += new System.EventHandler(this.frm_report_startup_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmUserVisitor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.selected_forms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.all_forms)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Janus.Windows.GridEX.GridEX selected_forms;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_UnChkVisitor;
        private Janus.Windows.EditControls.UIButton btn_ChkVisitor;
        public Janus.Windows.GridEX.GridEX all_forms;
        private Janus.Windows.EditControls.UIComboBox cmb_UserName;

        private int selectedUserId = 0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.EditControls.UIButton btn_UnchkAllVisitor;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private string sstr = "";
    }
}
