namespace CYVELIN
{
    partial class choicprice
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
            Janus.Windows.GridEX.GridEXLayout dg_listchoiceprice_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(choicprice));
            this.label1 = new System.Windows.Forms.Label();
            this.dg_listchoiceprice = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_sreach = new Janus.Windows.GridEX.EditControls.EditBox();
            this.kalayemojood = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.whitoutselectall = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_anbar = new Janus.Windows.EditControls.UIComboBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchoiceprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(758, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "انبار:";
            // 
            // dg_listchoiceprice
            // 
            this.dg_listchoiceprice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listchoiceprice.AutomaticSort = false;
            dg_listchoiceprice_DesignTimeLayout.LayoutString = resources.GetString("dg_listchoiceprice_DesignTimeLayout.LayoutString");
            this.dg_listchoiceprice.DesignTimeLayout = dg_listchoiceprice_DesignTimeLayout;
            this.dg_listchoiceprice.EnterKeyBehavior = (Janus.Windows.GridEX.EnterKeyBehavior)2;
            this.dg_listchoiceprice.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchoiceprice.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchoiceprice.FocusCellFormatStyle.BackgroundGradientMode = (Janus.Windows.GridEX.BackgroundGradientMode)2;
            this.dg_listchoiceprice.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchoiceprice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listchoiceprice.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.dg_listchoiceprice.GroupByBoxVisible = false;
            this.dg_listchoiceprice.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listchoiceprice.Location = new System.Drawing.Point(1, 42);
            this.dg_listchoiceprice.Name = "dg_listchoiceprice";
            this.dg_listchoiceprice.RecordNavigator = true;
            this.dg_listchoiceprice.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listchoiceprice.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listchoiceprice.SelectedFormatStyle.BackgroundGradientMode = (Janus.Windows.GridEX.BackgroundGradientMode)2;
            this.dg_listchoiceprice.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listchoiceprice.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listchoiceprice.Size = new System.Drawing.Size(789, 445);
            this.dg_listchoiceprice.TabIndex = 1;
            this.dg_listchoiceprice.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listchoiceprice.VisualStyle = (Janus.Windows.GridEX.VisualStyle)2;
            this.dg_listchoiceprice.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_list_CellValueChanged);
            this.dg_listchoiceprice.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listchoiceprice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listchoiceprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listchoiceprice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listchoiceprice.Enter += new System.EventHandler(this.dg_list_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_print.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_print.Location = new System.Drawing.Point(404, 493);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(100, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 5;
            this.bt_print.Tag = "pr.ch";
            this.bt_print.Text = "چاپ لیست ریز";
            this.bt_print.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.bt_exit.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.bt_exit.Location = new System.Drawing.Point(69, 493);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 9;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // tb_sreach
            // 
            this.tb_sreach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sreach.BorderStyle = (Janus.Windows.GridEX.BorderStyle)1;
            this.tb_sreach.Enabled = false;
            this.tb_sreach.Location = new System.Drawing.Point(102, 10);
            this.tb_sreach.Name = "tb_sreach";
            this.tb_sreach.ReadOnly = true;
            this.tb_sreach.Size = new System.Drawing.Size(27, 22);
            this.tb_sreach.TabIndex = 34;
            this.tb_sreach.TabStop = false;
            this.tb_sreach.TextAlignment = (Janus.Windows.GridEX.TextAlignment)1;
            this.tb_sreach.Visible = false;
            this.tb_sreach.Leave += new System.EventHandler(this.tb_sreach_Leave);
            this.tb_sreach.Enter += new System.EventHandler(this.tb_sreach_Enter);
            // 
            // kalayemojood
            // 
            this.kalayemojood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kalayemojood.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.kalayemojood.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.kalayemojood.Location = new System.Drawing.Point(697, 493);
            this.kalayemojood.Name = "kalayemojood";
            this.kalayemojood.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.kalayemojood.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.kalayemojood.Size = new System.Drawing.Size(93, 60);
            this.kalayemojood.TabIndex = 2;
            this.kalayemojood.Tag = "st.av";
            this.kalayemojood.Text = " كالا هاي موجود";
            this.kalayemojood.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.kalayemojood.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.kalayemojood_PreviewKeyDown);
            this.kalayemojood.Click += new System.EventHandler(this.button1_Click);
            this.kalayemojood.Leave += new System.EventHandler(this.kalayemojood_Leave);
            this.kalayemojood.Enter += new System.EventHandler(this.kalayemojood_Enter);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.button2.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.button2.Location = new System.Drawing.Point(607, 493);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(90, 60);
            this.button2.TabIndex = 3;
            this.button2.Tag = "en.sl";
            this.button2.Text = "انتخاب همه";
            this.button2.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.button2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.button2_PreviewKeyDown);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Leave += new System.EventHandler(this.button2_Leave);
            this.button2.Enter += new System.EventHandler(this.button2_Enter);
            // 
            // whitoutselectall
            // 
            this.whitoutselectall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.whitoutselectall.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.whitoutselectall.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.whitoutselectall.Location = new System.Drawing.Point(504, 493);
            this.whitoutselectall.Name = "whitoutselectall";
            this.whitoutselectall.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.whitoutselectall.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.whitoutselectall.Size = new System.Drawing.Size(103, 60);
            this.whitoutselectall.TabIndex = 4;
            this.whitoutselectall.Tag = "en.un";
            this.whitoutselectall.Text = "بدون انتخاب همه";
            this.whitoutselectall.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.whitoutselectall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.whitoutselectall_PreviewKeyDown);
            this.whitoutselectall.Click += new System.EventHandler(this.whitoutselectall_Click);
            this.whitoutselectall.Leave += new System.EventHandler(this.whitoutselectall_Leave);
            this.whitoutselectall.Enter += new System.EventHandler(this.whitoutselectall_Enter);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.mcb_anbar);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_sreach);
            this.panel1.Location = new System.Drawing.Point(-1, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 36);
            this.panel1.TabIndex = 0;
            // 
            // mcb_anbar
            // 
            this.mcb_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_anbar.Location = new System.Drawing.Point(470, 11);
            this.mcb_anbar.Name = "mcb_anbar";
            this.mcb_anbar.Size = new System.Drawing.Size(282, 22);
            this.mcb_anbar.TabIndex = 0;
            this.mcb_anbar.TextAlignment = (Janus.Windows.EditControls.TextAlignment)3;
            this.mcb_anbar.Leave += new System.EventHandler(this.mcb_anbar_Leave);
            this.mcb_anbar.Enter += new System.EventHandler(this.mcb_anbar_Enter);
            this.mcb_anbar.SelectedValueChanged += new System.EventHandler(this.mcb_anbar_ValueChanged);
            this.mcb_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_anbar_KeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_send.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_send.Location = new System.Drawing.Point(129, 493);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 8;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(1, 493);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 10;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.uiButton1.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.uiButton1.Location = new System.Drawing.Point(289, 493);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(115, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 6;
            this.uiButton1.Tag = "pr.bo";
            this.uiButton1.Text = "چاپ لیست متوسط";
            this.uiButton1.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.uiButton2.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.uiButton2.Location = new System.Drawing.Point(189, 493);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(100, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Tag = "pr.br";
            this.uiButton2.Text = "چاپ لیست بزرگ";
            this.uiButton2.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // choicprice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 563);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.whitoutselectall);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.kalayemojood);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listchoiceprice);
            this.Name = "choicprice";
            this.Text = "÷";
            this.Load += new System.EventHandler(this.choicprice_Load);
            this.Shown += new System.EventHandler(this.choicprice_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.choicprice_FormClosed);
            this.Leave += new System.EventHandler(this.choicprice_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.choicprice_FormClosing);
            this.Resize += new System.EventHandler(this.choicprice_Resize);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.choicprice_PreviewKeyDown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.choicprice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listchoiceprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_listchoiceprice;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sreach;
        private Janus.Windows.EditControls.UIButton kalayemojood;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton whitoutselectall;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIComboBox mcb_anbar;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
    }
}
