namespace CYVELIN
{
    partial class get_from_scale_fancy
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
            Janus.Windows.GridEX.GridEXLayout dg_get_from_scale_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(get_from_scale_fancy));
            this.dg_get_from_scale = new Janus.Windows.GridEX.GridEX();
            this.btn_get = new Janus.Windows.EditControls.UIButton();
            this.tb_del_one = new Janus.Windows.EditControls.UIButton();
            this.tb_dell_all = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_send = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.cb_anbar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_get_from_scale)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_get_from_scale
            // 
            this.dg_get_from_scale.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_get_from_scale.AlternatingColors = true;
            this.dg_get_from_scale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_get_from_scale.ControlStyle.ControlTextColor = System.Drawing.Color.RoyalBlue;
            this.dg_get_from_scale.ControlStyle.WindowTextColor = System.Drawing.Color.Maroon;
            dg_get_from_scale_DesignTimeLayout.LayoutString = resources.GetString("dg_get_from_scale_DesignTimeLayout.LayoutString");
            this.dg_get_from_scale.DesignTimeLayout = dg_get_from_scale_DesignTimeLayout;
            this.dg_get_from_scale.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_get_from_scale.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_get_from_scale.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_get_from_scale.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_get_from_scale.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_get_from_scale.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_get_from_scale.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_get_from_scale.GridLineColor = System.Drawing.SystemColors.Highlight;
            this.dg_get_from_scale.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_get_from_scale.GroupByBoxVisible = false;
            this.dg_get_from_scale.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_get_from_scale.Location = new System.Drawing.Point(0, 4);
            this.dg_get_from_scale.Name = "dg_get_from_scale";
            this.dg_get_from_scale.RecordNavigator = true;
            this.dg_get_from_scale.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_get_from_scale.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_get_from_scale.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_get_from_scale.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_get_from_scale.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dg_get_from_scale.SettingsKey = "dg_check";
            this.dg_get_from_scale.Size = new System.Drawing.Size(784, 458);
            this.dg_get_from_scale.TabIndex = 2;
            this.dg_get_from_scale.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_get_from_scale.TreeLineColor = System.Drawing.Color.Maroon;
            this.dg_get_from_scale.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btn_get
            // 
            this.btn_get.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_get.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_get.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_get.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_get.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_get.Location = new System.Drawing.Point(722, 468);
            this.btn_get.Name = "btn_get";
            this.btn_get.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_get.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_get.ShowFocusRectangle = false;
            this.btn_get.Size = new System.Drawing.Size(60, 69);
            this.btn_get.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_get.TabIndex = 5;
            this.btn_get.Tag = "sn.ex";
            this.btn_get.Text = "دریافت از ترازوی یک";
            this.btn_get.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_get.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // tb_del_one
            // 
            this.tb_del_one.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_del_one.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tb_del_one.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_del_one.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.tb_del_one.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.tb_del_one.Location = new System.Drawing.Point(590, 468);
            this.tb_del_one.Name = "tb_del_one";
            this.tb_del_one.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.tb_del_one.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.tb_del_one.ShowFocusRectangle = false;
            this.tb_del_one.Size = new System.Drawing.Size(60, 69);
            this.tb_del_one.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.tb_del_one.TabIndex = 6;
            this.tb_del_one.Tag = "del";
            this.tb_del_one.Text = "حذف تکی";
            this.tb_del_one.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_del_one.Click += new System.EventHandler(this.tb_del_one_Click);
            // 
            // tb_dell_all
            // 
            this.tb_dell_all.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dell_all.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tb_dell_all.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dell_all.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.tb_dell_all.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.tb_dell_all.Location = new System.Drawing.Point(12, 468);
            this.tb_dell_all.Name = "tb_dell_all";
            this.tb_dell_all.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.tb_dell_all.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.tb_dell_all.ShowFocusRectangle = false;
            this.tb_dell_all.Size = new System.Drawing.Size(60, 69);
            this.tb_dell_all.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.tb_dell_all.TabIndex = 8;
            this.tb_dell_all.Tag = "del";
            this.tb_dell_all.Text = "حذف کل لیست";
            this.tb_dell_all.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_dell_all.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(458, 468);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 69);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // bt_send
            // 
            this.bt_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_send.Location = new System.Drawing.Point(524, 468);
            this.bt_send.Name = "bt_send";
            this.bt_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_send.ShowFocusRectangle = false;
            this.bt_send.Size = new System.Drawing.Size(60, 69);
            this.bt_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_send.TabIndex = 10;
            this.bt_send.Tag = "ref";
            this.bt_send.Text = "انتقال به فاکتور";
            this.bt_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_send.Click += new System.EventHandler(this.bt_send_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(656, 468);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 69);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 11;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "دریافت از ترازوی دو";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cb_anbar
            // 
            this.cb_anbar.FormattingEnabled = true;
            this.cb_anbar.Location = new System.Drawing.Point(233, 473);
            this.cb_anbar.Name = "cb_anbar";
            this.cb_anbar.Size = new System.Drawing.Size(121, 21);
            this.cb_anbar.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(369, 476);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "نام انبار";
            // 
            // get_from_scale_fancy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cb_anbar);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.tb_dell_all);
            this.Controls.Add(this.tb_del_one);
            this.Controls.Add(this.btn_get);
            this.Controls.Add(this.dg_get_from_scale);
            this.Name = "get_from_scale_fancy";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "دریافت اطلاعات از ترازو";
            this.Load += new System.EventHandler(this.get_from_scale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_get_from_scale)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.GridEX dg_get_from_scale;
        private Janus.Windows.EditControls.UIButton btn_get;
        private Janus.Windows.EditControls.UIButton tb_del_one;
        private Janus.Windows.EditControls.UIButton tb_dell_all;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_send;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.ComboBox cb_anbar;
        private System.Windows.Forms.Label label1;
    }
}
