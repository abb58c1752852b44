namespace CYVELIN
{
    partial class compare_sabt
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
            Janus.Windows.GridEX.GridEXLayout dg_comparesabt_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(compare_sabt));
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_compare = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_comparesabt = new Janus.Windows.GridEX.GridEX();
            this.tb_idcast = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_comparesabt)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(609, 501);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Tag = "ca";
            this.btn_exit.Text = "انصراف";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_compare
            // 
            this.btn_compare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_compare.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_compare.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_compare.Location = new System.Drawing.Point(729, 501);
            this.btn_compare.Name = "btn_compare";
            this.btn_compare.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_compare.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_compare.ShowFocusRectangle = false;
            this.btn_compare.Size = new System.Drawing.Size(60, 60);
            this.btn_compare.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_compare.TabIndex = 3;
            this.btn_compare.Tag = "se";
            this.btn_compare.Text = "بررسی";
            this.btn_compare.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_compare.Click += new System.EventHandler(this.btn_compare_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.Enabled = false;
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(669, 501);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "tr";
            this.btn_send.Text = "ارسال";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_comparesabt
            // 
            this.dg_comparesabt.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_comparesabt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_comparesabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_comparesabt.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_comparesabt_DesignTimeLayout.LayoutString = resources.GetString("dg_comparesabt_DesignTimeLayout.LayoutString");
            this.dg_comparesabt.DesignTimeLayout = dg_comparesabt_DesignTimeLayout;
            this.dg_comparesabt.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_comparesabt.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_comparesabt.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_comparesabt.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_comparesabt.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_comparesabt.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_comparesabt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_comparesabt.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_comparesabt.GroupByBoxVisible = false;
            this.dg_comparesabt.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_comparesabt.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_comparesabt.Location = new System.Drawing.Point(0, 0);
            this.dg_comparesabt.Name = "dg_comparesabt";
            this.dg_comparesabt.RecordNavigator = true;
            this.dg_comparesabt.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_comparesabt.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_comparesabt.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_comparesabt.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_comparesabt.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_comparesabt.Size = new System.Drawing.Size(792, 493);
            this.dg_comparesabt.TabIndex = 6;
            this.dg_comparesabt.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_comparesabt.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_comparesabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_comparesabt_KeyDown);
            this.dg_comparesabt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_comparesabt_MouseClick);
            // 
            // tb_idcast
            // 
            this.tb_idcast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idcast.Location = new System.Drawing.Point(358, 520);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Size = new System.Drawing.Size(57, 21);
            this.tb_idcast.TabIndex = 7;
            this.tb_idcast.Visible = false;
            this.tb_idcast.Enter += new System.EventHandler(this.tb_idcast_Enter);
            this.tb_idcast.Leave += new System.EventHandler(this.tb_idcast_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 501);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // compare_sabt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_idcast);
            this.Controls.Add(this.dg_comparesabt);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_compare);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "compare_sabt";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی و ثبت اطلاعات دریافتی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.compare_sabt_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.compare_sabt_FormClosed);
            this.Load += new System.EventHandler(this.compare_sabt_Load);
            this.Resize += new System.EventHandler(this.compare_sabt_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_comparesabt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_compare;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_comparesabt;
        public System.Windows.Forms.TextBox tb_idcast;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
