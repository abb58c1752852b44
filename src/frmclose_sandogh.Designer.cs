namespace CYVELIN
{
    partial class frmclose_sandogh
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
            Janus.Windows.GridEX.GridEXLayout dg_close_sandogh_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmclose_sandogh));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_idpc = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.dg_close_sandogh = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_close_sandogh)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.label17);
            this.uiGroupBox1.Controls.Add(this.cmb_idpc);
            this.uiGroupBox1.Controls.Add(this.cmb_iduser);
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label19);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(779, 56);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "تاریخ";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(463, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 232;
            this.label17.Text = "شناسه کاربر:";
            // 
            // cmb_idpc
            // 
            this.cmb_idpc.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_idpc.Location = new System.Drawing.Point(14, 19);
            this.cmb_idpc.Name = "cmb_idpc";
            this.cmb_idpc.Size = new System.Drawing.Size(167, 21);
            this.cmb_idpc.TabIndex = 2;
            this.cmb_idpc.Tag = "label19,se";
            this.cmb_idpc.Enter += new System.EventHandler(this.cmb_idpc_Enter);
            this.cmb_idpc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_idpc_KeyDown);
            this.cmb_idpc.Leave += new System.EventHandler(this.cmb_idpc_Leave);
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_iduser.Location = new System.Drawing.Point(294, 19);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(156, 21);
            this.cmb_iduser.TabIndex = 1;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(556, 21);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(154, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(717, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "  تاريخ:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(187, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 233;
            this.label19.Text = "نام کامپیوتر :";
            // 
            // dg_close_sandogh
            // 
            this.dg_close_sandogh.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_close_sandogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_close_sandogh.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>ستون دلخواه را براي مرتب سازي به اينحا بكشيد</GroupByBoxInfo></LocalizableData>";
            dg_close_sandogh_DesignTimeLayout.LayoutString = resources.GetString("dg_close_sandogh_DesignTimeLayout.LayoutString");
            this.dg_close_sandogh.DesignTimeLayout = dg_close_sandogh_DesignTimeLayout;
            this.dg_close_sandogh.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_close_sandogh.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_close_sandogh.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_close_sandogh.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_close_sandogh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_close_sandogh.GridLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.dg_close_sandogh.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_close_sandogh.GroupByBoxVisible = false;
            this.dg_close_sandogh.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_close_sandogh.Location = new System.Drawing.Point(6, 63);
            this.dg_close_sandogh.Name = "dg_close_sandogh";
            this.dg_close_sandogh.RecordNavigator = true;
            this.dg_close_sandogh.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_close_sandogh.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_close_sandogh.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_close_sandogh.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_close_sandogh.Size = new System.Drawing.Size(779, 435);
            this.dg_close_sandogh.TabIndex = 1;
            this.dg_close_sandogh.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_close_sandogh.TotalRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
            this.dg_close_sandogh.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.dg_close_sandogh.TotalRowFormatStyle.ForeColor = System.Drawing.Color.DodgerBlue;
            this.dg_close_sandogh.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_close_sandogh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_close_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_close_sandogh_KeyDown);
            this.dg_close_sandogh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_close_sandogh_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(725, 504);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(668, 504);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 3;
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
            this.btn_help.Location = new System.Drawing.Point(6, 504);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmclose_sandogh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_close_sandogh);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MinimizeBox = false;
            this.Name = "frmclose_sandogh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش بستن صندوق";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmclose_sandogh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmclose_sandogh_FormClosed);
            this.Load += new System.EventHandler(this.frmclose_sandogh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmclose_sandogh_KeyDown);
            this.Resize += new System.EventHandler(this.frmclose_sandogh_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_close_sandogh)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIComboBox cmb_idpc;
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.GridEX dg_close_sandogh;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
