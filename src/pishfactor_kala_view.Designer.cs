namespace CYVELIN
{
    partial class pishfactor_kala_view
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
            Janus.Windows.GridEX.GridEXLayout dg_sefaresh_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pishfactor_kala_view));
            Janus.Windows.GridEX.GridEXLayout dg_sef_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sefaresh_kala = new Janus.Windows.GridEX.GridEX();
            this.dg_sef_kala = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.idcast = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_sefaresh_kala
            // 
            this.dg_sefaresh_kala.AllowCardSizing = false;
            this.dg_sefaresh_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sefaresh_kala.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_sefaresh_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sefaresh_kala_DesignTimeLayout.LayoutString");
            this.dg_sefaresh_kala.DesignTimeLayout = dg_sefaresh_kala_DesignTimeLayout;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sefaresh_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sefaresh_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sefaresh_kala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sefaresh_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sefaresh_kala.GroupByBoxVisible = false;
            this.dg_sefaresh_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sefaresh_kala.Location = new System.Drawing.Point(0, 40);
            this.dg_sefaresh_kala.Name = "dg_sefaresh_kala";
            this.dg_sefaresh_kala.RecordNavigator = true;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sefaresh_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sefaresh_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sefaresh_kala.Size = new System.Drawing.Size(790, 256);
            this.dg_sefaresh_kala.TabIndex = 0;
            this.dg_sefaresh_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sefaresh_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sefaresh_kala.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_sefaresh_kala.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_sefaresh_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            this.dg_sefaresh_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_sefaresh_kala.Enter += new System.EventHandler(this.dg_havale_Enter);
            // 
            // dg_sef_kala
            // 
            this.dg_sef_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sef_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sef_kala.AutomaticSort = false;
            this.dg_sef_kala.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_sef_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sef_kala_DesignTimeLayout.LayoutString");
            this.dg_sef_kala.DesignTimeLayout = dg_sef_kala_DesignTimeLayout;
            this.dg_sef_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sef_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sef_kala.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_sef_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sef_kala.GroupByBoxVisible = false;
            this.dg_sef_kala.Location = new System.Drawing.Point(0, 293);
            this.dg_sef_kala.Name = "dg_sef_kala";
            this.dg_sef_kala.RecordNavigator = true;
            this.dg_sef_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sef_kala.Size = new System.Drawing.Size(790, 196);
            this.dg_sef_kala.TabIndex = 2;
            this.dg_sef_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sef_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sef_kala.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_sef_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            this.dg_sef_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_sef_kala.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_sef_kala.Enter += new System.EventHandler(this.dg_kala_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(730, 495);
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
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(550, 495);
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
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(670, 495);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 1;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(210, 535);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(325, 16);
            this.label10.TabIndex = 16;
            this.label10.Text = "جهت تغییر بر روی پیش فاکتور مورد نظر کلید f9  را بفشارید";
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_del.Location = new System.Drawing.Point(610, 495);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.ShowFocusRectangle = false;
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_del.TabIndex = 35;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new System.Drawing.Point(470, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(204, 22);
            this.tb_nam.TabIndex = 36;
            this.tb_nam.Tag = "label2,se";
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            // 
            // idcast
            // 
            this.idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idcast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idcast.Location = new System.Drawing.Point(283, 12);
            this.idcast.Name = "idcast";
            this.idcast.ReadOnly = true;
            this.idcast.Size = new System.Drawing.Size(116, 22);
            this.idcast.TabIndex = 37;
            this.idcast.Tag = "label1,se";
            this.idcast.Leave += new System.EventHandler(this.idcast_Leave);
            this.idcast.Enter += new System.EventHandler(this.idcast_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(405, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "کد حساب";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(696, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 39;
            this.label2.Text = "نام حساب";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 495);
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
            // pishfactor_kala_view
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.idcast);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_sef_kala);
            this.Controls.Add(this.dg_sefaresh_kala);
            this.Name = "pishfactor_kala_view";
            this.Text = "ثبت پیش فاکتور";
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Leave += new System.EventHandler(this.havala_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.Resize += new System.EventHandler(this.pishfactor_kala_view_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_sef_kala;
        public Janus.Windows.GridEX.GridEX dg_sefaresh_kala;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton bt_del;
        public System.Windows.Forms.TextBox tb_nam;
        public System.Windows.Forms.TextBox idcast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
