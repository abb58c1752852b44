namespace CYVELIN
{
    partial class show_fifo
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
            Janus.Windows.GridEX.GridEXLayout dg_show_fifo_mainfprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(show_fifo));
            Janus.Windows.GridEX.GridEXLayout dg_show_fifo_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_show_fifo_riz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_show_fifo_mainfprc = new Janus.Windows.GridEX.GridEX();
            this.dg_show_fifo_kala = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_show_fifo_riz = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_show = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_mainfprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_riz)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_show_fifo_mainfprc
            // 
            this.dg_show_fifo_mainfprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_fifo_mainfprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_show_fifo_mainfprc_DesignTimeLayout.LayoutString = resources.GetString("dg_show_fifo_mainfprc_DesignTimeLayout.LayoutString");
            this.dg_show_fifo_mainfprc.DesignTimeLayout = dg_show_fifo_mainfprc_DesignTimeLayout;
            this.dg_show_fifo_mainfprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_show_fifo_mainfprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_mainfprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_mainfprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_mainfprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_mainfprc.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_fifo_mainfprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_fifo_mainfprc.GroupByBoxVisible = false;
            this.dg_show_fifo_mainfprc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_fifo_mainfprc.Location = new System.Drawing.Point(5, 146);
            this.dg_show_fifo_mainfprc.Name = "dg_show_fifo_mainfprc";
            this.dg_show_fifo_mainfprc.RecordNavigator = true;
            this.dg_show_fifo_mainfprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_mainfprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_mainfprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_mainfprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_mainfprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_fifo_mainfprc.Size = new System.Drawing.Size(777, 190);
            this.dg_show_fifo_mainfprc.TabIndex = 1;
            this.dg_show_fifo_mainfprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_show_fifo_mainfprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_fifo_mainfprc.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_show_fifo_mainfprc_FormattingRow);
            this.dg_show_fifo_mainfprc.SelectionChanged += new System.EventHandler(this.dg_show_fifo_mainfprc_SelectionChanged);
            this.dg_show_fifo_mainfprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_fifo_mainfprc_MouseClick);
            // 
            // dg_show_fifo_kala
            // 
            this.dg_show_fifo_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_fifo_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_show_fifo_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_show_fifo_kala_DesignTimeLayout.LayoutString");
            this.dg_show_fifo_kala.DesignTimeLayout = dg_show_fifo_kala_DesignTimeLayout;
            this.dg_show_fifo_kala.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_show_fifo_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_kala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_show_fifo_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_fifo_kala.GroupByBoxVisible = false;
            this.dg_show_fifo_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_fifo_kala.Location = new System.Drawing.Point(160, 12);
            this.dg_show_fifo_kala.Name = "dg_show_fifo_kala";
            this.dg_show_fifo_kala.RecordNavigator = true;
            this.dg_show_fifo_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_fifo_kala.Size = new System.Drawing.Size(622, 111);
            this.dg_show_fifo_kala.TabIndex = 2;
            this.dg_show_fifo_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_show_fifo_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_fifo_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_show_fifo_kala_KeyDown);
            this.dg_show_fifo_kala.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_show_fifo_kala_KeyPress);
            this.dg_show_fifo_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_fifo_kala_MouseClick);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(722, 480);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 10;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(534, 480);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 11;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_show_fifo_riz
            // 
            this.dg_show_fifo_riz.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_show_fifo_riz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_show_fifo_riz.AutomaticSort = false;
            dg_show_fifo_riz_DesignTimeLayout.LayoutString = resources.GetString("dg_show_fifo_riz_DesignTimeLayout.LayoutString");
            this.dg_show_fifo_riz.DesignTimeLayout = dg_show_fifo_riz_DesignTimeLayout;
            this.dg_show_fifo_riz.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_show_fifo_riz.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_riz.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_riz.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_show_fifo_riz.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_show_fifo_riz.GroupByBoxVisible = false;
            this.dg_show_fifo_riz.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_show_fifo_riz.Location = new System.Drawing.Point(5, 360);
            this.dg_show_fifo_riz.Name = "dg_show_fifo_riz";
            this.dg_show_fifo_riz.RecordNavigator = true;
            this.dg_show_fifo_riz.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_show_fifo_riz.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_show_fifo_riz.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_show_fifo_riz.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_show_fifo_riz.Size = new System.Drawing.Size(777, 116);
            this.dg_show_fifo_riz.TabIndex = 12;
            this.dg_show_fifo_riz.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_show_fifo_riz.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_show_fifo_riz.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_show_fifo_riz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_show_fifo_riz_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label1.Location = new System.Drawing.Point(695, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "لیست معاملات";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.label2.Location = new System.Drawing.Point(679, 341);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "جزئیات قیمت خرید";
            // 
            // tb_show
            // 
            this.tb_show.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.tb_show.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.tb_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.tb_show.Location = new System.Drawing.Point(12, 12);
            this.tb_show.Name = "tb_show";
            this.tb_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.tb_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.tb_show.ShowFocusRectangle = false;
            this.tb_show.Size = new System.Drawing.Size(142, 111);
            this.tb_show.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.tb_show.TabIndex = 15;
            this.tb_show.Tag = "ms";
            this.tb_show.Text = "مشاهده";
            this.tb_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_show.Click += new System.EventHandler(this.tb_show_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(595, 480);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(126, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 16;
            this.uiButton1.Tag = "at";
            this.uiButton1.Text = "مشاهده سند حسابداری";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // show_fifo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_show);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dg_show_fifo_riz);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_show_fifo_kala);
            this.Controls.Add(this.dg_show_fifo_mainfprc);
            this.Name = "show_fifo";
            this.Text = "نمایش محاسبات فایفو";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.show_fifo_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.show_fifo_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_mainfprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_show_fifo_riz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Janus.Windows.GridEX.GridEX dg_show_fifo_mainfprc;
        public Janus.Windows.GridEX.GridEX dg_show_fifo_kala;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_show_fifo_riz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton tb_show;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
