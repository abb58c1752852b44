namespace CYVELIN
{
    partial class daychkl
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
            Janus.Windows.GridEX.GridEXLayout dg_listdaychkl_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daychkl));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dg_listdaychkl = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.lb_mahalechk = new System.Windows.Forms.Label();
            this.cmb_mahalechk = new Janus.Windows.EditControls.UIComboBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychkl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(687, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 42;
            this.label2.Text = "جمع كل:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(592, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 14);
            this.label1.TabIndex = 37;
            this.label1.Text = "ليست چكهاي  اقدام نشده از :";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekol.DisabledBackColor = System.Drawing.Color.White;
            this.ntb_gamekol.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.ntb_gamekol.Enabled = false;
            this.ntb_gamekol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_gamekol.Location = new System.Drawing.Point(452, 11);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ntb_gamekol.Size = new System.Drawing.Size(220, 22);
            this.ntb_gamekol.TabIndex = 43;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label2,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_gamekol.Value = ((long)(0));
            this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamekol.Click += new System.EventHandler(this.ntb_gamekol_Click);
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            // 
            // dg_listdaychkl
            // 
            this.dg_listdaychkl.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaychkl.AlternatingColors = true;
            this.dg_listdaychkl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listdaychkl.BackColor = System.Drawing.Color.White;
            dg_listdaychkl_DesignTimeLayout.LayoutString = resources.GetString("dg_listdaychkl_DesignTimeLayout.LayoutString");
            this.dg_listdaychkl.DesignTimeLayout = dg_listdaychkl_DesignTimeLayout;
            this.dg_listdaychkl.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychkl.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychkl.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaychkl.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychkl.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listdaychkl.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_listdaychkl.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdaychkl.GroupByBoxVisible = false;
            this.dg_listdaychkl.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listdaychkl.Location = new System.Drawing.Point(10, 47);
            this.dg_listdaychkl.Name = "dg_listdaychkl";
            this.dg_listdaychkl.RecordNavigator = true;
            this.dg_listdaychkl.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychkl.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychkl.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaychkl.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychkl.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listdaychkl.Size = new System.Drawing.Size(766, 395);
            this.dg_listdaychkl.TabIndex = 1;
            this.dg_listdaychkl.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_listdaychkl.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listdaychkl.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listdaychkl.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaychkl.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listdaychkl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listdaychkl_KeyDown);
            this.dg_listdaychkl.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listdaychkl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listdaychkl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_az_date);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_ta_date);
            this.panel1.Controls.Add(this.lb_mahalechk);
            this.panel1.Controls.Add(this.cmb_mahalechk);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(10, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(766, 39);
            this.panel1.TabIndex = 0;
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(471, 14);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(116, 22);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(421, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 43;
            this.label3.Text = "تا تاريخ:";
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(298, 13);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(117, 22);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // lb_mahalechk
            // 
            this.lb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_mahalechk.AutoSize = true;
            this.lb_mahalechk.Location = new System.Drawing.Point(233, 17);
            this.lb_mahalechk.Name = "lb_mahalechk";
            this.lb_mahalechk.Size = new System.Drawing.Size(52, 14);
            this.lb_mahalechk.TabIndex = 39;
            this.lb_mahalechk.Text = "محل چك";
            // 
            // cmb_mahalechk
            // 
            this.cmb_mahalechk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_mahalechk.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_mahalechk.Location = new System.Drawing.Point(13, 13);
            this.cmb_mahalechk.Name = "cmb_mahalechk";
            this.cmb_mahalechk.Size = new System.Drawing.Size(210, 22);
            this.cmb_mahalechk.TabIndex = 2;
            this.cmb_mahalechk.Tag = "lb_mahalechk,se";
            this.cmb_mahalechk.Enter += new System.EventHandler(this.cmb_mahalechk_Enter);
            this.cmb_mahalechk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_mahalechk_KeyDown);
            this.cmb_mahalechk.Leave += new System.EventHandler(this.cmb_mahalechk_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_gamekol);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(10, 448);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 40);
            this.panel2.TabIndex = 46;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(656, 494);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 55;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(44, 533);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(27, 22);
            this.t1.TabIndex = 58;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(36, 532);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(35, 22);
            this.t2.TabIndex = 57;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(716, 494);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 56;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(596, 494);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 54;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(10, 494);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 61;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // daychkl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_listdaychkl);
            this.Name = "daychkl";
            this.Text = "چكهاي دريافتني اقدام نشده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daychkl_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daychkl_FormClosed);
            this.Load += new System.EventHandler(this.daychkl_Load);
            this.Shown += new System.EventHandler(this.daychkl_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daychkl_KeyDown);
            this.Leave += new System.EventHandler(this.daychkl_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.daychkl_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.daychkl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychkl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private Janus.Windows.GridEX.GridEX dg_listdaychkl;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label lb_mahalechk;
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
