namespace CYVELIN
{
    partial class frmReportVisitor_tasvie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportVisitor_tasvie));
            Janus.Windows.GridEX.GridEXLayout dg_visitor_tasvie_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.dg_visitor_tasvie = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_sum_mandtasvie = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_printlist = new Janus.Windows.EditControls.UIButton();
            this.bt_gardesh = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_tasvie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "تا تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(539, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "از تاریخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(435, 13);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(95, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(266, 13);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(96, 21);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_visitor.Location = new System.Drawing.Point(12, 13);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(152, 21);
            this.mcb_visitor.TabIndex = 2;
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(185, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 13);
            this.label10.TabIndex = 33;
            this.label10.Text = "نام ویزیتور :";
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(455, 11);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(27, 21);
            this.t1.TabIndex = 25;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(351, 12);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(35, 21);
            this.t2.TabIndex = 24;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // dg_visitor_tasvie
            // 
            this.dg_visitor_tasvie.AcceptsEscape = false;
            this.dg_visitor_tasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_visitor_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_visitor_tasvie.BuiltInTextsData = resources.GetString("dg_visitor_tasvie.BuiltInTextsData");
            dg_visitor_tasvie_DesignTimeLayout.LayoutString = resources.GetString("dg_visitor_tasvie_DesignTimeLayout.LayoutString");
            this.dg_visitor_tasvie.DesignTimeLayout = dg_visitor_tasvie_DesignTimeLayout;
            this.dg_visitor_tasvie.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_visitor_tasvie.FilterMode = Janus.Windows.GridEX.FilterMode.Manual;
            this.dg_visitor_tasvie.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_visitor_tasvie.FilterRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_visitor_tasvie.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_visitor_tasvie.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_tasvie.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_tasvie.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_tasvie.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_tasvie.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_visitor_tasvie.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_visitor_tasvie.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_visitor_tasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_visitor_tasvie.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_visitor_tasvie.Location = new System.Drawing.Point(9, 40);
            this.dg_visitor_tasvie.Name = "dg_visitor_tasvie";
            this.dg_visitor_tasvie.RecordNavigator = true;
            this.dg_visitor_tasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_tasvie.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_tasvie.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_tasvie.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_visitor_tasvie.Size = new System.Drawing.Size(760, 370);
            this.dg_visitor_tasvie.TabIndex = 3;
            this.dg_visitor_tasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_visitor_tasvie.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_visitor_tasvie.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_visitor_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_visitor_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_visitor_report_KeyDown);
            this.dg_visitor_tasvie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanadkarpardazdetail_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(486, 463);
            this.bt_print.Name = "bt_print";
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(90, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Location = new System.Drawing.Point(89, 463);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.tb_sum_mandtasvie);
            this.panel1.Controls.Add(this.t2);
            this.panel1.Controls.Add(this.t1);
            this.panel1.Location = new System.Drawing.Point(9, 416);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 37);
            this.panel1.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(212, 14);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(92, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "جمع مانده تسویه :";
            // 
            // tb_sum_mandtasvie
            // 
            this.tb_sum_mandtasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sum_mandtasvie.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum_mandtasvie.DisabledBackColor = System.Drawing.Color.LightGray;
            this.tb_sum_mandtasvie.DisabledForeColor = System.Drawing.Color.DodgerBlue;
            this.tb_sum_mandtasvie.Enabled = false;
            this.tb_sum_mandtasvie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tb_sum_mandtasvie.Location = new System.Drawing.Point(25, 11);
            this.tb_sum_mandtasvie.Name = "tb_sum_mandtasvie";
            this.tb_sum_mandtasvie.Size = new System.Drawing.Size(160, 21);
            this.tb_sum_mandtasvie.TabIndex = 0;
            this.tb_sum_mandtasvie.Text = "0";
            this.tb_sum_mandtasvie.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sum_mandtasvie.Value = ((long)(0));
            this.tb_sum_mandtasvie.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum_mandtasvie.Enter += new System.EventHandler(this.tb_sum_mandtasvie_Enter);
            this.tb_sum_mandtasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_mandtasvie_KeyDown);
            this.tb_sum_mandtasvie.Leave += new System.EventHandler(this.tb_sum_mandtasvie_Leave);
            // 
            // bt_printlist
            // 
            this.bt_printlist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printlist.Location = new System.Drawing.Point(388, 463);
            this.bt_printlist.Name = "bt_printlist";
            this.bt_printlist.ShowFocusRectangle = false;
            this.bt_printlist.Size = new System.Drawing.Size(90, 60);
            this.bt_printlist.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printlist.TabIndex = 6;
            this.bt_printlist.Tag = "pr.li";
            this.bt_printlist.Text = "چاپ ليست";
            this.bt_printlist.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printlist.Click += new System.EventHandler(this.bt_printlist_Click);
            this.bt_printlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlist_KeyDown);
            // 
            // bt_gardesh
            // 
            this.bt_gardesh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_gardesh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_gardesh.Location = new System.Drawing.Point(187, 463);
            this.bt_gardesh.Name = "bt_gardesh";
            this.bt_gardesh.ShowFocusRectangle = false;
            this.bt_gardesh.Size = new System.Drawing.Size(90, 60);
            this.bt_gardesh.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_gardesh.TabIndex = 8;
            this.bt_gardesh.Tag = "sh";
            this.bt_gardesh.Text = "گردش حساب";
            this.bt_gardesh.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_gardesh.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(288, 463);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // frmReportVisitor_tasvie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(781, 562);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_gardesh);
            this.Controls.Add(this.tb_az_date);
            this.Controls.Add(this.bt_printlist);
            this.Controls.Add(this.tb_ta_date);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mcb_visitor);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_visitor_tasvie);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Name = "frmReportVisitor_tasvie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "گزارش فاکتور های تسویه نشده ویزیتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReportVisitor_tasvie_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReportVisitor_FormClosed);
            this.Load += new System.EventHandler(this.frmReportVisitor_Load);
            this.SizeChanged += new System.EventHandler(this.frmReportVisitor_tasvie_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportVisitor_KeyDown);
            this.Resize += new System.EventHandler(this.frmReportVisitor_tasvie_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_tasvie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        public Janus.Windows.GridEX.GridEX dg_visitor_tasvie;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_mandtasvie;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIButton bt_printlist;
        private Janus.Windows.EditControls.UIButton bt_gardesh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
