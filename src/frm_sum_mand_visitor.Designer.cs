namespace CYVELIN
{
    partial class frm_sum_mand_visitor
    {
        private System.Windows.Forms.Button btn_show;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.GridEX dg_visitor_sum_mand;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sum_mand_visitor));
            Janus.Windows.GridEX.GridEXLayout dg_visitor_sum_mand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.btn_show = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_visitor_sum_mand = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_sum_mand)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_show
            // 
            this.btn_show.Location = new System.Drawing.Point(35, 13);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(72, 29);
            this.btn_show.TabIndex = 2;
            this.btn_show.Text = "نمایش";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_az_date);
            this.groupBox1.Controls.Add(this.tb_ta_date);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_show);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(784, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(633, 16);
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(95, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(388, 16);
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(96, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(490, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(734, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "از تاریخ:";
            // 
            // dg_visitor_sum_mand
            // 
            this.dg_visitor_sum_mand.AcceptsEscape = false;
            this.dg_visitor_sum_mand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_visitor_sum_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_visitor_sum_mand.BuiltInTextsData = resources.GetString("dg_visitor_sum_mand.BuiltInTextsData");
            dg_visitor_sum_mand_DesignTimeLayout.LayoutString = resources.GetString("dg_visitor_sum_mand_DesignTimeLayout.LayoutString");
            this.dg_visitor_sum_mand.DesignTimeLayout = dg_visitor_sum_mand_DesignTimeLayout;
            this.dg_visitor_sum_mand.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_visitor_sum_mand.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_visitor_sum_mand.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.White;
            this.dg_visitor_sum_mand.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_sum_mand.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_visitor_sum_mand.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_visitor_sum_mand.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_visitor_sum_mand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_visitor_sum_mand.GroupByBoxVisible = false;
            this.dg_visitor_sum_mand.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_visitor_sum_mand.Location = new System.Drawing.Point(1, 56);
            this.dg_visitor_sum_mand.Name = "dg_visitor_sum_mand";
            this.dg_visitor_sum_mand.RecordNavigator = true;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_visitor_sum_mand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_visitor_sum_mand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_visitor_sum_mand.Size = new System.Drawing.Size(779, 417);
            this.dg_visitor_sum_mand.TabIndex = 1;
            this.dg_visitor_sum_mand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_visitor_sum_mand.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_visitor_sum_mand.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_visitor_sum_mand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_visitor_sum_mand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_visitor_sum_mand_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(600, 483);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Location = new System.Drawing.Point(690, 483);
            this.bt_print.Name = "bt_print";
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(90, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Location = new System.Drawing.Point(510, 483);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(90, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frm_sum_mand_visitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_visitor_sum_mand);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_sum_mand_visitor";
            this.Text = "گزارش مجموع مانده ویزیتور";
            this.Load += new System.EventHandler(this.frm_sum_mand_visitor_Load);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frm_sum_mand_visitor_PreviewKeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_visitor_sum_mand)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
