namespace CYVELIN
{
    partial class hassanad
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
            Janus.Windows.GridEX.GridEXLayout dg_listhassanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hassanad));
            this.tbtt = new System.Windows.Forms.TextBox();
            this.tbat = new System.Windows.Forms.TextBox();
            this.mcb_hazine = new Janus.Windows.EditControls.UIComboBox();
            this.tb_ta = new System.Windows.Forms.TextBox();
            this.tb_az = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dg_listhassanad = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listhassanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbtt
            // 
            this.tbtt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbtt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbtt.Location = new System.Drawing.Point(770, 1);
            this.tbtt.Name = "tbtt";
            this.tbtt.Size = new System.Drawing.Size(18, 22);
            this.tbtt.TabIndex = 10;
            this.tbtt.Visible = false;
            this.tbtt.TextChanged += new System.EventHandler(this.tbtt_TextChanged);
            this.tbtt.Enter += new System.EventHandler(this.tbtt_Enter);
            this.tbtt.Leave += new System.EventHandler(this.tbtt_Leave);
            // 
            // tbat
            // 
            this.tbat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbat.Location = new System.Drawing.Point(750, 1);
            this.tbat.Name = "tbat";
            this.tbat.Size = new System.Drawing.Size(14, 22);
            this.tbat.TabIndex = 9;
            this.tbat.Visible = false;
            this.tbat.Enter += new System.EventHandler(this.tbat_Enter);
            this.tbat.Leave += new System.EventHandler(this.tbat_Leave);
            // 
            // mcb_hazine
            // 
            this.mcb_hazine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_hazine.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_hazine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_hazine.Location = new System.Drawing.Point(13, 10);
            this.mcb_hazine.Name = "mcb_hazine";
            this.mcb_hazine.Size = new System.Drawing.Size(148, 22);
            this.mcb_hazine.TabIndex = 3;
            this.mcb_hazine.Tag = "label5,se";
            this.mcb_hazine.Enter += new System.EventHandler(this.mcb_hazine_Enter);
            this.mcb_hazine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_hazine_KeyDown);
            this.mcb_hazine.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_hazine_KeyPress);
            this.mcb_hazine.Leave += new System.EventHandler(this.mcb_hazine_Leave);
            // 
            // tb_ta
            // 
            this.tb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ta.Location = new System.Drawing.Point(490, 10);
            this.tb_ta.MaxLength = 10;
            this.tb_ta.Name = "tb_ta";
            this.tb_ta.Size = new System.Drawing.Size(96, 22);
            this.tb_ta.TabIndex = 1;
            this.tb_ta.Tag = "label4,se";
            this.tb_ta.Enter += new System.EventHandler(this.tb_ta_Enter);
            this.tb_ta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_KeyDown);
            this.tb_ta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_KeyPress);
            this.tb_ta.Leave += new System.EventHandler(this.tb_ta_Leave);
            // 
            // tb_az
            // 
            this.tb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_az.Location = new System.Drawing.Point(644, 10);
            this.tb_az.MaxLength = 10;
            this.tb_az.Name = "tb_az";
            this.tb_az.Size = new System.Drawing.Size(96, 22);
            this.tb_az.TabIndex = 0;
            this.tb_az.Tag = "label3,se";
            this.tb_az.Enter += new System.EventHandler(this.tb_az_Enter);
            this.tb_az.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_KeyDown);
            this.tb_az.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_az_KeyPress);
            this.tb_az.Leave += new System.EventHandler(this.tb_az_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(163, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "نوع هزينه:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(592, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا تاريخ:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(742, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاريخ:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // dg_listhassanad
            // 
            this.dg_listhassanad.AllowCardSizing = false;
            this.dg_listhassanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listhassanad.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_listhassanad_DesignTimeLayout.LayoutString = resources.GetString("dg_listhassanad_DesignTimeLayout.LayoutString");
            this.dg_listhassanad.DesignTimeLayout = dg_listhassanad_DesignTimeLayout;
            this.dg_listhassanad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listhassanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listhassanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listhassanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listhassanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listhassanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listhassanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listhassanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listhassanad.Location = new System.Drawing.Point(10, 71);
            this.dg_listhassanad.Name = "dg_listhassanad";
            this.dg_listhassanad.RecordNavigator = true;
            this.dg_listhassanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listhassanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listhassanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listhassanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listhassanad.Size = new System.Drawing.Size(774, 376);
            this.dg_listhassanad.TabIndex = 1;
            this.dg_listhassanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_listhassanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listhassanad.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listhassanad_CellEdited);
            this.dg_listhassanad.Enter += new System.EventHandler(this.dg_list_Enter);
            this.dg_listhassanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listhassanad.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listhassanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(721, 496);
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
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(513, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(748, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.TabIndex = 44;
            this.label6.Text = "جمع:";
            this.label6.Enter += new System.EventHandler(this.label6_Enter);
            this.label6.Leave += new System.EventHandler(this.label6_Leave);
            // 
            // ntb_gamekol
            // 
            this.ntb_gamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_gamekol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_gamekol.Location = new System.Drawing.Point(557, 9);
            this.ntb_gamekol.Name = "ntb_gamekol";
            this.ntb_gamekol.ReadOnly = true;
            this.ntb_gamekol.Size = new System.Drawing.Size(188, 22);
            this.ntb_gamekol.TabIndex = 0;
            this.ntb_gamekol.TabStop = false;
            this.ntb_gamekol.Tag = "label6,ou";
            this.ntb_gamekol.Text = "0";
            this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_gamekol.Value = ((long)(0));
            this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
            this.ntb_gamekol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_gamekol_KeyDown);
            this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.mcb_obdato);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.mcb_hazine);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_ta);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_az);
            this.panel1.Location = new System.Drawing.Point(-3, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 44);
            this.panel1.TabIndex = 0;
            // 
            // mcb_obdato
            // 
            this.mcb_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_obdato.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_obdato.Location = new System.Drawing.Point(226, 10);
            this.mcb_obdato.Name = "mcb_obdato";
            this.mcb_obdato.Size = new System.Drawing.Size(168, 22);
            this.mcb_obdato.TabIndex = 2;
            this.mcb_obdato.Tag = "label1,se";
            this.mcb_obdato.Enter += new System.EventHandler(this.mcb_obdato_Enter);
            this.mcb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_obdato_KeyDown);
            this.mcb_obdato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_obdato_KeyPress);
            this.mcb_obdato.Leave += new System.EventHandler(this.mcb_obdato_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(396, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "سر فصل معین :";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ntb_gamekol);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Location = new System.Drawing.Point(-3, 453);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(799, 33);
            this.panel2.TabIndex = 46;
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(661, 496);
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
            this.btn_help.Location = new System.Drawing.Point(12, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(573, 496);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ms";
            this.uiButton1.Text = "مشاهده ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // hassanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.tbtt);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tbat);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listhassanad);
            this.Name = "hassanad";
            this.Text = "گزارش  ثبت های هزینه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.hassanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.hassanad_FormClosed);
            this.Load += new System.EventHandler(this.hassanad_Load);
            this.Shown += new System.EventHandler(this.hassanad_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hassanad_KeyDown);
            this.Leave += new System.EventHandler(this.hassanad_Leave);
            this.Resize += new System.EventHandler(this.hassanad_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listhassanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.GridEX dg_listhassanad;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_ta;
        private Janus.Windows.EditControls.UIComboBox mcb_hazine;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private System.Windows.Forms.TextBox tbtt;
        private System.Windows.Forms.TextBox tbat;
        private System.Windows.Forms.TextBox tb_az;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIComboBox mcb_obdato;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
    }
}
