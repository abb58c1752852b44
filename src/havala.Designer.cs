namespace CYVELIN
{
    partial class havala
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
            Janus.Windows.GridEX.GridEXLayout dg_havaleha_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(havala));
            Janus.Windows.GridEX.GridEXLayout dg_kalahavaleha_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_havaleha = new Janus.Windows.GridEX.GridEX();
            this.dg_kalahavaleha = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_change = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_havaleha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalahavaleha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_havaleha
            // 
            this.dg_havaleha.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_havaleha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_havaleha.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_havaleha_DesignTimeLayout.LayoutString = resources.GetString("dg_havaleha_DesignTimeLayout.LayoutString");
            this.dg_havaleha.DesignTimeLayout = dg_havaleha_DesignTimeLayout;
            this.dg_havaleha.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havaleha.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havaleha.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_havaleha.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havaleha.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_havaleha.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_havaleha.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_havaleha.GroupByBoxVisible = false;
            this.dg_havaleha.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_havaleha.Location = new System.Drawing.Point(0, 0);
            this.dg_havaleha.Name = "dg_havaleha";
            this.dg_havaleha.RecordNavigator = true;
            this.dg_havaleha.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havaleha.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havaleha.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_havaleha.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havaleha.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_havaleha.Size = new System.Drawing.Size(790, 243);
            this.dg_havaleha.TabIndex = 0;
            this.dg_havaleha.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_havaleha.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_havaleha.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_havaleha.Enter += new System.EventHandler(this.dg_havale_Enter);
            this.dg_havaleha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_havaleha.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_havaleha.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            // 
            // dg_kalahavaleha
            // 
            this.dg_kalahavaleha.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalahavaleha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalahavaleha.AutomaticSort = false;
            this.dg_kalahavaleha.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_kalahavaleha_DesignTimeLayout.LayoutString = resources.GetString("dg_kalahavaleha_DesignTimeLayout.LayoutString");
            this.dg_kalahavaleha.DesignTimeLayout = dg_kalahavaleha_DesignTimeLayout;
            this.dg_kalahavaleha.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalahavaleha.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalahavaleha.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalahavaleha.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalahavaleha.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalahavaleha.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalahavaleha.GroupByBoxVisible = false;
            this.dg_kalahavaleha.Location = new System.Drawing.Point(0, 314);
            this.dg_kalahavaleha.Name = "dg_kalahavaleha";
            this.dg_kalahavaleha.RecordNavigator = true;
            this.dg_kalahavaleha.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalahavaleha.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalahavaleha.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalahavaleha.Size = new System.Drawing.Size(790, 166);
            this.dg_kalahavaleha.TabIndex = 2;
            this.dg_kalahavaleha.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_kalahavaleha.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalahavaleha.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_kalahavaleha.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalahavaleha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kalahavaleha.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalahavaleha.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(725, 489);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(599, 489);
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
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(94, 500);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(498, 45);
            this.panel2.TabIndex = 35;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(64, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(406, 16);
            this.label10.TabIndex = 16;
            this.label10.Text = "برای ویرایش اسناد حواله بر روی حواله مورد نظر کلید ENTER را فشار دهید";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(742, 257);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(40, 40);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 1;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(7, 489);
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
            // bt_change
            // 
            this.bt_change.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_change.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_change.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_change.Location = new System.Drawing.Point(662, 489);
            this.bt_change.Name = "bt_change";
            this.bt_change.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_change.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_change.ShowFocusRectangle = false;
            this.bt_change.Size = new System.Drawing.Size(60, 60);
            this.bt_change.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_change.TabIndex = 64;
            this.bt_change.Tag = "ed";
            this.bt_change.Text = "تغییر";
            this.bt_change.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_change.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // havala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 557);
            this.Controls.Add(this.bt_change);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kalahavaleha);
            this.Controls.Add(this.dg_havaleha);
            this.Name = "havala";
            this.Text = "حواله انتقال اجناس بين انبارها";
            this.Activated += new System.EventHandler(this.havala_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.ResizeBegin += new System.EventHandler(this.havala_ResizeBegin);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            this.Leave += new System.EventHandler(this.havala_Leave);
            this.Resize += new System.EventHandler(this.havala_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_havaleha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalahavaleha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_kalahavaleha;
        public Janus.Windows.GridEX.GridEX dg_havaleha;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton bt_change;
    }
}
