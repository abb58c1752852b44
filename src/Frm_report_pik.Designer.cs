namespace CYVELIN
{
    partial class Frm_report_pik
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
            Janus.Windows.GridEX.GridEXLayout dg_list_fish_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_report_pik));
            this.cmb_nam = new Janus.Windows.EditControls.UIComboBox();
            this.dg_list_fish = new Janus.Windows.GridEX.GridEX();
            this.label6 = new System.Windows.Forms.Label();
            this.bt_print_list = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_fish)).BeginInit();
            this.SuspendLayout();
            // 
            // cmb_nam
            // 
            this.cmb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_nam.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_nam.DisplayMember = "nam";
            this.cmb_nam.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_nam.Location = new System.Drawing.Point(540, 12);
            this.cmb_nam.Name = "cmb_nam";
            this.cmb_nam.Size = new System.Drawing.Size(183, 23);
            this.cmb_nam.TabIndex = 2;
            this.cmb_nam.Tag = "label6,se";
            this.cmb_nam.ValueMember = "id";
            this.cmb_nam.Leave += new System.EventHandler(this.cmb_nam_Leave);
            this.cmb_nam.Enter += new System.EventHandler(this.cmb_nam_Enter);
            this.cmb_nam.SelectedValueChanged += new System.EventHandler(this.cmb_nam_SelectedValueChanged);
            // 
            // dg_list_fish
            // 
            this.dg_list_fish.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_list_fish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_list_fish.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_list_fish_DesignTimeLayout.LayoutString = resources.GetString("dg_list_fish_DesignTimeLayout.LayoutString");
            this.dg_list_fish.DesignTimeLayout = dg_list_fish_DesignTimeLayout;
            this.dg_list_fish.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_list_fish.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_list_fish.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_fish.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_list_fish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_list_fish.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_list_fish.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_list_fish.GroupByBoxVisible = false;
            this.dg_list_fish.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_list_fish.Location = new System.Drawing.Point(-3, 39);
            this.dg_list_fish.Name = "dg_list_fish";
            this.dg_list_fish.RecordNavigator = true;
            this.dg_list_fish.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_list_fish.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_list_fish.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_list_fish.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_list_fish.Size = new System.Drawing.Size(792, 453);
            this.dg_list_fish.TabIndex = 3;
            this.dg_list_fish.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_list_fish.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_list_fish.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_list_fish.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_fish_MouseClick);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(729, 15);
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
            this.bt_print_list.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print_list.Location = new System.Drawing.Point(699, 498);
            this.bt_print_list.Name = "bt_print_list";
            this.bt_print_list.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print_list.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print_list.ShowFocusRectangle = false;
            this.bt_print_list.Size = new System.Drawing.Size(90, 60);
            this.bt_print_list.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print_list.TabIndex = 207;
            this.bt_print_list.Tag = "pr.li";
            this.bt_print_list.Text = "چاپ لیست";
            this.bt_print_list.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print_list.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_list_PreviewKeyDown);
            this.bt_print_list.Click += new System.EventHandler(this.bt_print_list_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(639, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 206;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 208;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Frm_report_pik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print_list);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dg_list_fish);
            this.Controls.Add(this.cmb_nam);
            this.Name = "Frm_report_pik";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش پیک";
            this.Load += new System.EventHandler(this.Frm_report_pik_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_report_pik_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_report_pik_FormClosing);
            this.Resize += new System.EventHandler(this.Frm_report_pik_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_list_fish)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIComboBox cmb_nam;
        private Janus.Windows.GridEX.GridEX dg_list_fish;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIButton bt_print_list;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
