namespace CYVELIN
{
    partial class daychklp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listdaychklp_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(daychklp));
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_listdaychklp = new Janus.Windows.GridEX.GridEX();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_day_week = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychklp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.ntb_gamekol.DisabledBackColor = System.Drawing.Color.White;
            this.ntb_gamekol.DisabledForeColor = System.Drawing.SystemColors.ControlText;
            this.ntb_gamekol.Enabled = false;
            this.ntb_gamekol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_gamekol.Location = new System.Drawing.Point(424, 5);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Size = new System.Drawing.Size(207, 23);
            this.ntb_gamekol.TabIndex = 50;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label2,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_gamekol.Value = ((long)(0));
            this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.SmallInteger;
            this.ntb_gamekol.Visible = false;
            this.ntb_gamekol.Click += new System.EventHandler(this.ntb_gamekol_Click);
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            this.ntb_gamekol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_gamekol_KeyDown);
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(679, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "جمع كل:";
            this.label2.Visible = false;
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // dg_listdaychklp
            // 
            this.dg_listdaychklp.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdaychklp.AlternatingColors = true;
            this.dg_listdaychklp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_listdaychklp_DesignTimeLayout.LayoutString = resources.GetString("dg_listdaychklp_DesignTimeLayout.LayoutString");
            this.dg_listdaychklp.DesignTimeLayout = dg_listdaychklp_DesignTimeLayout;
            this.dg_listdaychklp.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_listdaychklp.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychklp.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychklp.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaychklp.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychklp.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listdaychklp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listdaychklp.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdaychklp.GroupByBoxVisible = false;
            this.dg_listdaychklp.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listdaychklp.Location = new System.Drawing.Point(12, 45);
            this.dg_listdaychklp.Name = "dg_listdaychklp";
            this.dg_listdaychklp.RecordNavigator = true;
            this.dg_listdaychklp.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychklp.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdaychklp.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdaychklp.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdaychklp.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listdaychklp.Size = new System.Drawing.Size(770, 413);
            this.dg_listdaychklp.TabIndex = 1;
            this.dg_listdaychklp.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listdaychklp.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_listdaychklp.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_listdaychklp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdaychklp.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_list_FormattingRow);
            this.dg_listdaychklp.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listdaychklp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listdaychklp.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listdaychklp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listdaychklp.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Solid;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(397, 12);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(121, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "label1,ou";
            this.tb_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_date_KeyPress);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(537, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "ليست چكهاي پرداختني  اقدام نشده تا:";
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_day_week);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 41);
            this.panel1.TabIndex = 0;
            // 
            // tb_day_week
            // 
            this.tb_day_week.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_day_week.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_day_week.Location = new System.Drawing.Point(258, 13);
            this.tb_day_week.Name = "tb_day_week";
            this.tb_day_week.ReadOnly = true;
            this.tb_day_week.Size = new System.Drawing.Size(121, 20);
            this.tb_day_week.TabIndex = 46;
            this.tb_day_week.TabStop = false;
            this.tb_day_week.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_gamekol);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(12, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 28);
            this.panel2.TabIndex = 52;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(662, 498);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 54;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_print.Location = new System.Drawing.Point(722, 498);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 55;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(602, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 53;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 498);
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
            // daychklp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dg_listdaychklp);
            this.Name = "daychklp";
            this.Text = "چكهاي پرداختني اقدام نشده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daychklp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daychklp_FormClosed);
            this.Load += new System.EventHandler(this.daychklp_Load);
            this.Shown += new System.EventHandler(this.daychklp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daychklp_KeyDown);
            this.Leave += new System.EventHandler(this.daychklp_Leave);
            this.Resize += new System.EventHandler(this.daychklp_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdaychklp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
