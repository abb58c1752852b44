namespace CYVELIN
{
    partial class Frm_report_pik_before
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
            Janus.Windows.GridEX.GridEXLayout dg_list_fish_before_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_report_pik_before));
            this.cmb_nam = new Janus.Windows.EditControls.UIComboBox();
            this.dg_list_fish_before = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_print_list = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_az = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_ta = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_fish_before)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_nam
            // 
            this.cmb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_nam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_nam.DisplayMember = "nam";
            this.cmb_nam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_nam.Location = new System.Drawing.Point(429, 57);
            this.cmb_nam.Name = "cmb_nam";
            this.cmb_nam.Size = new System.Drawing.Size(279, 23);
            this.cmb_nam.TabIndex = 2;
            this.cmb_nam.Tag = "label6,se";
            this.cmb_nam.ValueMember = "id";
            this.cmb_nam.SelectedValueChanged += new System.EventHandler(this.cmb_nam_SelectedValueChanged);
            this.cmb_nam.Enter += new System.EventHandler(this.cmb_nam_Enter);
            this.cmb_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_nam_KeyDown);
            this.cmb_nam.Leave += new System.EventHandler(this.cmb_nam_Leave);
            // 
            // dg_list_fish_before
            // 
            this.dg_list_fish_before.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_fish_before.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_fish_before.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_list_fish_before_DesignTimeLayout.LayoutString = resources.GetString("dg_list_fish_before_DesignTimeLayout.LayoutString");
            this.dg_list_fish_before.DesignTimeLayout = dg_list_fish_before_DesignTimeLayout;
            this.dg_list_fish_before.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_fish_before.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish_before.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish_before.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_fish_before.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_fish_before.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_fish_before.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_fish_before.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_list_fish_before.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_fish_before.GroupByBoxVisible = false;
            this.dg_list_fish_before.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_fish_before.Location = new System.Drawing.Point(-3, 105);
            this.dg_list_fish_before.Name = "dg_list_fish_before";
            this.dg_list_fish_before.RecordNavigator = true;
            this.dg_list_fish_before.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish_before.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish_before.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_list_fish_before.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_fish_before.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_fish_before.Size = new System.Drawing.Size(792, 387);
            this.dg_list_fish_before.TabIndex = 3;
            this.dg_list_fish_before.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_fish_before.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_fish_before.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_fish_before.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_fish_KeyDown);
            this.dg_list_fish_before.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_fish_MouseClick);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(723, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 205;
            this.label6.Text = "نام مامور:";
            // 
            // bt_print_list
            // 
            this.bt_print_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print_list.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_print_list.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print_list.Location = new System.Drawing.Point(699, 498);
            this.bt_print_list.Name = "bt_print_list";
            this.bt_print_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_list.ShowFocusRectangle = false;
            this.bt_print_list.Size = new System.Drawing.Size(90, 60);
            this.bt_print_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print_list.TabIndex = 4;
            this.bt_print_list.Tag = "pr.li";
            this.bt_print_list.Text = "چاپ لیست";
            this.bt_print_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_list.Click += new System.EventHandler(this.bt_print_list_Click);
            this.bt_print_list.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_list_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(547, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(730, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 206;
            this.label1.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(544, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 207;
            this.label2.Text = "تا تاریخ:";
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az.Location = new System.Drawing.Point(608, 16);
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(100, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta.Location = new System.Drawing.Point(429, 16);
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(100, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(608, 498);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // Frm_report_pik_before
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_ta);
            this.Controls.Add(this.tb_az);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print_list);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dg_list_fish_before);
            this.Controls.Add(this.cmb_nam);
            this.Name = "Frm_report_pik_before";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش پیک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_report_pik_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_report_pik_FormClosed);
            this.Load += new System.EventHandler(this.Frm_report_pik_Load);
            this.Resize += new System.EventHandler(this.Frm_report_pik_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_fish_before)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIComboBox cmb_nam;
        private Janus.Windows.GridEX.GridEX dg_list_fish_before;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton bt_print_list;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
