namespace CYVELIN
{
    partial class frmexpdat_report1
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox gbx_comp;
        private Janus.Windows.GridEX.GridEX dg_kala_expdat;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.RadioButton rd_st2;
        private System.Windows.Forms.RadioButton rd_st1;
        private System.Windows.Forms.RadioButton rd_st3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dayexpdat;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_view;
        private Janus.Windows.EditControls.UIButton btn_help;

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
            Janus.Windows.GridEX.GridEXLayout dg_kala_expdat_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmexpdat_report1));
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.gbx_comp = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_view = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_dayexpdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.rd_st3 = new System.Windows.Forms.RadioButton();
            this.rd_st2 = new System.Windows.Forms.RadioButton();
            this.rd_st1 = new System.Windows.Forms.RadioButton();
            this.dg_kala_expdat = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbx_comp)).BeginInit();
            this.gbx_comp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_expdat)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_print.Location = new System.Drawing.Point(726, 507);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(606, 507);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // gbx_comp
            // 
            this.gbx_comp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_comp.BackColor = System.Drawing.Color.Transparent;
            this.gbx_comp.Controls.Add(this.btn_view);
            this.gbx_comp.Controls.Add(this.label1);
            this.gbx_comp.Controls.Add(this.tb_dayexpdat);
            this.gbx_comp.Controls.Add(this.rd_st3);
            this.gbx_comp.Controls.Add(this.rd_st2);
            this.gbx_comp.Controls.Add(this.rd_st1);
            this.gbx_comp.Location = new System.Drawing.Point(0, 0);
            this.gbx_comp.Name = "gbx_comp";
            this.gbx_comp.Size = new System.Drawing.Size(792, 84);
            this.gbx_comp.TabIndex = 0;
            this.gbx_comp.Text = "انتخاب نوع گزارش";
            // 
            // btn_view
            // 
            this.btn_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_view.Location = new System.Drawing.Point(12, 15);
            this.btn_view.Name = "btn_view";
            this.btn_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_view.ShowFocusRectangle = false;
            this.btn_view.Size = new System.Drawing.Size(105, 60);
            this.btn_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_view.TabIndex = 4;
            this.btn_view.Tag = "sh";
            this.btn_view.Text = "مشاهده گزارش F5";
            this.btn_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_view.Click += new System.EventHandler(this.btn_view_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "روز";
            // 
            // tb_dayexpdat
            // 
            this.tb_dayexpdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dayexpdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dayexpdat.Location = new System.Drawing.Point(268, 20);
            this.tb_dayexpdat.MaxLength = 10;
            this.tb_dayexpdat.Name = "tb_dayexpdat";
            this.tb_dayexpdat.Size = new System.Drawing.Size(60, 21);
            this.tb_dayexpdat.TabIndex = 3;
            this.tb_dayexpdat.Tag = "null,in";
            this.tb_dayexpdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_dayexpdat.Enter += new System.EventHandler(this.tb_dayexpdat_Enter);
            this.tb_dayexpdat.Leave += new System.EventHandler(this.tb_dayexpdat_Leave);
            // 
            // rd_st3
            // 
            this.rd_st3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_st3.AutoSize = true;
            this.rd_st3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_st3.Location = new System.Drawing.Point(319, 20);
            this.rd_st3.Name = "rd_st3";
            this.rd_st3.Size = new System.Drawing.Size(158, 18);
            this.rd_st3.TabIndex = 2;
            this.rd_st3.TabStop = true;
            this.rd_st3.Text = "گزارش بررسی تاریخ انقضا تا";
            this.rd_st3.UseVisualStyleBackColor = true;
            // 
            // rd_st2
            // 
            this.rd_st2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_st2.AutoSize = true;
            this.rd_st2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_st2.Location = new System.Drawing.Point(564, 47);
            this.rd_st2.Name = "rd_st2";
            this.rd_st2.Size = new System.Drawing.Size(216, 18);
            this.rd_st2.TabIndex = 1;
            this.rd_st2.TabStop = true;
            this.rd_st2.Text = "کالاهایی که تاریخ انقضا آنها گذشته است";
            this.rd_st2.UseVisualStyleBackColor = true;
            this.rd_st2.CheckedChanged += new System.EventHandler(this.rd_pricwithkasr_CheckedChanged);
            // 
            // rd_st1
            // 
            this.rd_st1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rd_st1.AutoSize = true;
            this.rd_st1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rd_st1.Location = new System.Drawing.Point(498, 20);
            this.rd_st1.Name = "rd_st1";
            this.rd_st1.Size = new System.Drawing.Size(282, 18);
            this.rd_st1.TabIndex = 0;
            this.rd_st1.TabStop = true;
            this.rd_st1.Text = "کالاهایی که تاریخ انقضا آنها نزدیک است یا گذشته است";
            this.rd_st1.UseVisualStyleBackColor = true;
            this.rd_st1.CheckedChanged += new System.EventHandler(this.rd_st1_CheckedChanged);
            // 
            // dg_kala_expdat
            // 
            this.dg_kala_expdat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_expdat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_kala_expdat_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_expdat_DesignTimeLayout.LayoutString");
            this.dg_kala_expdat.DesignTimeLayout = dg_kala_expdat_DesignTimeLayout;
            this.dg_kala_expdat.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_expdat.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_expdat.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kala_expdat.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_expdat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kala_expdat.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_expdat.GroupByBoxVisible = false;
            this.dg_kala_expdat.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kala_expdat.Location = new System.Drawing.Point(0, 90);
            this.dg_kala_expdat.Name = "dg_kala_expdat";
            this.dg_kala_expdat.RecordNavigator = true;
            this.dg_kala_expdat.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_expdat.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_expdat.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kala_expdat.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kala_expdat.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kala_expdat.Size = new System.Drawing.Size(792, 410);
            this.dg_kala_expdat.TabIndex = 1;
            this.dg_kala_expdat.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_kala_expdat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kala_expdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_prc_KeyDown);
            this.dg_kala_expdat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_prc_MouseClick);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_send.Location = new System.Drawing.Point(666, 507);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(12, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 5;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmexpdat_report1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.gbx_comp);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.dg_kala_expdat);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmexpdat_report1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش تاریخ انقضا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_minnumb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            this.Load += new System.EventHandler(this.frmReport_numbprc_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_numbprc_KeyDown);
            this.Resize += new System.EventHandler(this.frmexpdat_report1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gbx_comp)).EndInit();
            this.gbx_comp.ResumeLayout(false);
            this.gbx_comp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_expdat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
