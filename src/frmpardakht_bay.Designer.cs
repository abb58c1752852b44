namespace CYVELIN
{
    partial class frmpardakht_bay
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.GridEX.GridEX dg_naghd_parfrmpardakht;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.TextBox t1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_allfactors;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpardakht_bay));
            Janus.Windows.GridEX.GridEXLayout dg_naghd_parfrmpardakht_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.dg_naghd_parfrmpardakht = new Janus.Windows.GridEX.GridEX();
            this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.t1 = new System.Windows.Forms.TextBox();
            this.tb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_allfactors = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghd_parfrmpardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(742, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "تاریخ :";
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Location = new System.Drawing.Point(611, 10);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(126, 21);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label1,se";
            this.tb_date.TextChanged += new System.EventHandler(this.tb_date_TextChanged);
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // dg_naghd_parfrmpardakht
            // 
            this.dg_naghd_parfrmpardakht.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_naghd_parfrmpardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_naghd_parfrmpardakht.BuiltInTextsData = resources.GetString("dg_naghd_parfrmpardakht.BuiltInTextsData");
            dg_naghd_parfrmpardakht_DesignTimeLayout.LayoutString = resources.GetString("dg_naghd_parfrmpardakht_DesignTimeLayout.LayoutString");
            this.dg_naghd_parfrmpardakht.DesignTimeLayout = dg_naghd_parfrmpardakht_DesignTimeLayout;
            this.dg_naghd_parfrmpardakht.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd_parfrmpardakht.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghd_parfrmpardakht.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_naghd_parfrmpardakht.GroupByBoxVisible = false;
            this.dg_naghd_parfrmpardakht.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_naghd_parfrmpardakht.Location = new System.Drawing.Point(2, 40);
            this.dg_naghd_parfrmpardakht.Name = "dg_naghd_parfrmpardakht";
            this.dg_naghd_parfrmpardakht.RecordNavigator = true;
            this.dg_naghd_parfrmpardakht.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd_parfrmpardakht.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd_parfrmpardakht.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghd_parfrmpardakht.SelectedInactiveFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dg_naghd_parfrmpardakht.Size = new System.Drawing.Size(787, 434);
            this.dg_naghd_parfrmpardakht.TabIndex = 1;
            this.dg_naghd_parfrmpardakht.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_naghd_parfrmpardakht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_naghd_parfrmpardakht.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_naghd_par_CellValueChanged);
            this.dg_naghd_parfrmpardakht.FilterApplied += new System.EventHandler(this.dg_naghd_parfrmpardakht_FilterApplied);
            this.dg_naghd_parfrmpardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghd_parfrmpardakht_KeyDown);
            this.dg_naghd_parfrmpardakht.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_par_MouseClick);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printmojadad.Location = new System.Drawing.Point(725, 507);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(60, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printmojadad.TabIndex = 2;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ ";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(605, 507);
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
            // t1
            // 
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(159, 536);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(32, 21);
            this.t1.TabIndex = 22;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // tb_sum
            // 
            this.tb_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_sum.Location = new System.Drawing.Point(522, 5);
            this.tb_sum.Name = "tb_sum";
            this.tb_sum.ReadOnly = true;
            this.tb_sum.Size = new System.Drawing.Size(183, 21);
            this.tb_sum.TabIndex = 26;
            this.tb_sum.TabStop = false;
            this.tb_sum.Tag = "label2,ou";
            this.tb_sum.Text = "0";
            this.tb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sum.Value = ((long)(0));
            this.tb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_sum.Enter += new System.EventHandler(this.tb_sum_Enter);
            this.tb_sum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sum_KeyDown);
            this.tb_sum.Leave += new System.EventHandler(this.tb_sum_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(709, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "جمع مبلغ مانده:";
            // 
            // btn_allfactors
            // 
            this.btn_allfactors.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_allfactors.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_allfactors.Location = new System.Drawing.Point(197, 517);
            this.btn_allfactors.Name = "btn_allfactors";
            this.btn_allfactors.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_allfactors.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_allfactors.ShowFocusRectangle = false;
            this.btn_allfactors.Size = new System.Drawing.Size(40, 40);
            this.btn_allfactors.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_allfactors.TabIndex = 27;
            this.btn_allfactors.Text = "اعمال وضعيت";
            this.btn_allfactors.Visible = false;
            this.btn_allfactors.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_allfactors.Click += new System.EventHandler(this.btn_allfactors_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(-2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 32);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.tb_sum);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(-2, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(797, 27);
            this.panel2.TabIndex = 29;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(665, 507);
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(8, 507);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmpardakht_bay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_allfactors);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.bt_printmojadad);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_naghd_parfrmpardakht);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmpardakht_bay";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش مهلت پرداخت فاکتورهای خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmpardakht_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmpardakht_FormClosed);
            this.Load += new System.EventHandler(this.frmpardakht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmpardakht_KeyDown);
            this.Resize += new System.EventHandler(this.frmpardakht_bay_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghd_parfrmpardakht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
