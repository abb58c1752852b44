namespace CYVELIN
{
    partial class chk2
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
            Janus.Windows.GridEX.GridEXLayout dg_listchk2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(chk2));
            this.dg_listchk2 = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_send = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listchk2
            // 
            this.dg_listchk2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listchk2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchk2.BackColor = System.Drawing.Color.White;
            dg_listchk2_DesignTimeLayout.LayoutString = resources.GetString("dg_listchk2_DesignTimeLayout.LayoutString");
            this.dg_listchk2.DesignTimeLayout = dg_listchk2_DesignTimeLayout;
            this.dg_listchk2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listchk2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listchk2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listchk2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listchk2.GroupByBoxVisible = false;
            this.dg_listchk2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listchk2.Location = new System.Drawing.Point(3, 2);
            this.dg_listchk2.Name = "dg_listchk2";
            this.dg_listchk2.RecordNavigator = true;
            this.dg_listchk2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchk2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_listchk2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchk2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchk2.Size = new System.Drawing.Size(929, 486);
            this.dg_listchk2.TabIndex = 0;
            this.dg_listchk2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchk2.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listchk2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listchk2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.bt_print_FormattingRow);
            this.dg_listchk2.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listchk2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listchk2.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listchk2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(752, 494);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_enseraf_newcast_Click);
            // 
            // bt_send
            // 
            this.bt_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_send.Location = new System.Drawing.Point(812, 494);
            this.bt_send.Name = "bt_send";
            this.bt_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_send.ShowFocusRectangle = false;
            this.bt_send.Size = new System.Drawing.Size(60, 60);
            this.bt_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_send.TabIndex = 2;
            this.bt_send.Tag = "sn.ex";
            this.bt_send.Text = "اکسل";
            this.bt_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_send.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(872, 494);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 494);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 61;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // chk2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listchk2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "chk2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "چكهاي پرداختني";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.chk2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.chk2_FormClosed);
            this.Load += new System.EventHandler(this.chk2_Load);
            this.Shown += new System.EventHandler(this.chk2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk2_KeyDown);
            this.Leave += new System.EventHandler(this.chk2_Leave);
            this.Resize += new System.EventHandler(this.chk2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchk2)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.GridEX.GridEX dg_listchk2;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_send;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
