namespace CYVELIN
{
    partial class ReportTolidList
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
            Janus.Windows.GridEX.GridEXLayout dg_Tolidlist_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportTolidList));
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_sort = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.ntb_sum = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.dg_Tolidlist = new Janus.Windows.GridEX.GridEX();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Tolidlist)).BeginInit();
            this.SuspendLayout();
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(354, -1);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(429, 61);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاریخ تولید";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(165, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(372, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(27, 27);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(132, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_sabt.Leave += new System.EventHandler(this.tb_ta_sabt_Leave);
            this.tb_ta_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Enter += new System.EventHandler(this.tb_ta_sabt_Enter);
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(239, 28);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(127, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.TextChanged += new System.EventHandler(this.tb_az_sabt_TextChanged);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            this.tb_az_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_sabt_KeyPress);
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(233, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "مرتب سازي:";
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            // 
            // cb_sort
            // 
            this.cb_sort.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_sort.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_sort.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sort.Location = new System.Drawing.Point(3, 16);
            this.cb_sort.Name = "cb_sort";
            this.cb_sort.Size = new System.Drawing.Size(183, 22);
            this.cb_sort.TabIndex = 4;
            this.cb_sort.Tag = "label6,se";
            this.cb_sort.SelectedIndexChanged += new System.EventHandler(this.cb_sort_SelectedIndexChanged);
            this.cb_sort.Leave += new System.EventHandler(this.cb_sort_Leave);
            this.cb_sort.Enter += new System.EventHandler(this.cb_sort_Enter);
            this.cb_sort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_sort_KeyPress);
            this.cb_sort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_sort_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(543, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_exit_KeyDown);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(723, 498);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            // 
            // ntb_sum
            // 
            this.ntb_sum.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_sum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sum.Location = new System.Drawing.Point(418, 6);
            this.ntb_sum.Name = "ntb_sum";
            this.ntb_sum.ReadOnly = true;
            this.ntb_sum.Size = new System.Drawing.Size(168, 22);
            this.ntb_sum.TabIndex = 48;
            this.ntb_sum.TabStop = false;
            this.ntb_sum.Tag = "label9,ou";
            this.ntb_sum.Text = "0";
            this.ntb_sum.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.ntb_sum.Value = ((long)(0));
            this.ntb_sum.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_sum.Visible = false;
            this.ntb_sum.Leave += new System.EventHandler(this.ntb_sum_Leave);
            this.ntb_sum.Enter += new System.EventHandler(this.ntb_sum_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(592, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "جمع مبلغ:";
            this.label9.Visible = false;
            this.label9.Leave += new System.EventHandler(this.label9_Leave);
            this.label9.Enter += new System.EventHandler(this.label9_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cb_sort);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(12, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(336, 54);
            this.panel1.TabIndex = 2;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.ntb_sum);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Location = new System.Drawing.Point(12, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(771, 28);
            this.panel2.TabIndex = 51;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(663, 498);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "se";
            this.uiButton1.Text = "جستجوی ستون";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(603, 498);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 7;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // dg_Tolidlist
            // 
            this.dg_Tolidlist.AllowCardSizing = false;
            this.dg_Tolidlist.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Tolidlist.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dg_Tolidlist.AutomaticSort = false;
            this.dg_Tolidlist.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا فیلد مورد نظر را جهت گروه بندی به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_Tolidlist_DesignTimeLayout.LayoutString = resources.GetString("dg_Tolidlist_DesignTimeLayout.LayoutString");
            this.dg_Tolidlist.DesignTimeLayout = dg_Tolidlist_DesignTimeLayout;
            this.dg_Tolidlist.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_Tolidlist.FilterRowFormatStyle.BackColor = System.Drawing.Color.GhostWhite;
            this.dg_Tolidlist.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.SteelBlue;
            this.dg_Tolidlist.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Tolidlist.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_Tolidlist.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Tolidlist.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Tolidlist.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Tolidlist.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_Tolidlist.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_Tolidlist.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Tolidlist.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_Tolidlist.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_Tolidlist.Location = new System.Drawing.Point(12, 66);
            this.dg_Tolidlist.Name = "dg_Tolidlist";
            this.dg_Tolidlist.RecordNavigator = true;
            this.dg_Tolidlist.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Tolidlist.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Tolidlist.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_Tolidlist.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Tolidlist.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_Tolidlist.Size = new System.Drawing.Size(771, 392);
            this.dg_Tolidlist.TabIndex = 53;
            this.dg_Tolidlist.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Tolidlist.TotalRowFormatStyle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_Tolidlist.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_Tolidlist.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Tolidlist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Tolidlist_MouseClick);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 64;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // ReportTolidList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(795, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_Tolidlist);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Name = "ReportTolidList";
            this.Text = "گزارش لیست تولید";
            this.Load += new System.EventHandler(this.ReportTotSales_Load);
            this.Shown += new System.EventHandler(this.ReportTolidList_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportTotSales_FormClosed);
            this.Leave += new System.EventHandler(this.ReportTotSales_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportTotSales_FormClosing);
            this.Resize += new System.EventHandler(this.ReportTolidList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportTotSales_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Tolidlist)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIComboBox cb_sort;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sum;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.GridEX dg_Tolidlist;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
