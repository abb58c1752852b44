namespace CYVELIN
{
    partial class frmkarpardazview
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
            Janus.Windows.GridEX.GridEXLayout dg_chksanadkar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmkarpardazview));
            Janus.Windows.GridEX.GridEXLayout dg_sanadkarpardazdetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_bankkarpardazdetail_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_tsh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.ntb_bes = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_mande = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_bedeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed = new System.Windows.Forms.Label();
            this.ntb_mand = new System.Windows.Forms.Label();
            this.dg_chksanadkar = new Janus.Windows.GridEX.GridEX();
            this.dg_sanadkarpardazdetail = new Janus.Windows.GridEX.GridEX();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.tb_sumchk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dg_bankkarpardazdetail = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.mcb_tankhah = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chksanadkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadkarpardazdetail)).BeginInit();
            this.uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankkarpardazdetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiTab1
            // 
            this.uiTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTab1.Location = new System.Drawing.Point(0, 61);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(806, 454);
            this.uiTab1.TabIndex = 1;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.TabsStateStyles.SelectedFormatStyle.BackColor = System.Drawing.Color.Gray;
            this.uiTab1.Tag = "null,uiGroupBox1,null,1,1,2,3,ta";
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage1.Controls.Add(this.panel1);
            this.uiTabPage1.Controls.Add(this.dg_chksanadkar);
            this.uiTabPage1.Controls.Add(this.dg_sanadkarpardazdetail);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(804, 432);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "لیست اسناد کارپرداز";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_tsh);
            this.panel1.Controls.Add(this.ntb_bes);
            this.panel1.Controls.Add(this.ntb_mande);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.ntb_bedeh);
            this.panel1.Controls.Add(this.ntb_bed);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Location = new System.Drawing.Point(3, 381);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 46);
            this.panel1.TabIndex = 18;
            this.panel1.Tag = "null,dg_chksanadkar,null,1,1,3,3,pn";
            // 
            // tb_tsh
            // 
            this.tb_tsh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tsh.BackColor = System.Drawing.Color.White;
            this.tb_tsh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.tb_tsh.Location = new System.Drawing.Point(18, 12);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.ReadOnly = true;
            this.tb_tsh.Size = new System.Drawing.Size(85, 21);
            this.tb_tsh.TabIndex = 26;
            this.tb_tsh.TabStop = false;
            this.tb_tsh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tsh.Leave += new System.EventHandler(this.tb_tsh_Leave);
            this.tb_tsh.Enter += new System.EventHandler(this.tb_tsh_Enter);
            // 
            // ntb_bes
            // 
            this.ntb_bes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes.BackColor = System.Drawing.Color.White;
            this.ntb_bes.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.ntb_bes.ForeColor = System.Drawing.Color.Black;
            this.ntb_bes.Location = new System.Drawing.Point(315, 12);
            this.ntb_bes.Name = "ntb_bes";
            this.ntb_bes.ReadOnly = true;
            this.ntb_bes.Size = new System.Drawing.Size(138, 21);
            this.ntb_bes.TabIndex = 4;
            this.ntb_bes.TabStop = false;
            this.ntb_bes.Tag = "label4,ou";
            this.ntb_bes.Text = "0";
            this.ntb_bes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_bes.Value = ((long)(0));
            this.ntb_bes.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.ntb_bes.Leave += new System.EventHandler(this.ntb_bes_Leave);
            this.ntb_bes.Enter += new System.EventHandler(this.ntb_bes_Enter);
            // 
            // ntb_mande
            // 
            this.ntb_mande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mande.BackColor = System.Drawing.Color.White;
            this.ntb_mande.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.ntb_mande.ForeColor = System.Drawing.Color.Black;
            this.ntb_mande.Location = new System.Drawing.Point(108, 12);
            this.ntb_mande.Name = "ntb_mande";
            this.ntb_mande.ReadOnly = true;
            this.ntb_mande.Size = new System.Drawing.Size(165, 21);
            this.ntb_mande.TabIndex = 6;
            this.ntb_mande.TabStop = false;
            this.ntb_mande.Tag = "ntb_mand,ou";
            this.ntb_mande.Text = "0";
            this.ntb_mande.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_mande.Value = ((long)(0));
            this.ntb_mande.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.ntb_mande.Leave += new System.EventHandler(this.ntb_mande_Leave);
            this.ntb_mande.Enter += new System.EventHandler(this.ntb_mande_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(456, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "جمع كل  بستانكار:";
            // 
            // ntb_bedeh
            // 
            this.ntb_bedeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bedeh.BackColor = System.Drawing.Color.White;
            this.ntb_bedeh.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.ntb_bedeh.ForeColor = System.Drawing.Color.Black;
            this.ntb_bedeh.Location = new System.Drawing.Point(552, 12);
            this.ntb_bedeh.Name = "ntb_bedeh";
            this.ntb_bedeh.ReadOnly = true;
            this.ntb_bedeh.Size = new System.Drawing.Size(156, 21);
            this.ntb_bedeh.TabIndex = 5;
            this.ntb_bedeh.TabStop = false;
            this.ntb_bedeh.Tag = "ntb_bed,ou";
            this.ntb_bedeh.Text = "0";
            this.ntb_bedeh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_bedeh.Value = ((long)(0));
            this.ntb_bedeh.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.ntb_bedeh.Leave += new System.EventHandler(this.ntb_bedeh_Leave);
            this.ntb_bedeh.Enter += new System.EventHandler(this.ntb_bedeh_Enter);
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.AutoSize = true;
            this.ntb_bed.Location = new System.Drawing.Point(711, 15);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(83, 13);
            this.ntb_bed.TabIndex = 6;
            this.ntb_bed.Text = "جمع كل  بدهكار:";
            // 
            // ntb_mand
            // 
            this.ntb_mand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_mand.AutoSize = true;
            this.ntb_mand.Location = new System.Drawing.Point(277, 15);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.Size = new System.Drawing.Size(34, 13);
            this.ntb_mand.TabIndex = 7;
            this.ntb_mand.Text = "مانده:";
            // 
            // dg_chksanadkar
            // 
            this.dg_chksanadkar.AllowCardSizing = false;
            this.dg_chksanadkar.AllowColumnDrag = false;
            this.dg_chksanadkar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chksanadkar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_chksanadkar.AutomaticSort = false;
            dg_chksanadkar_DesignTimeLayout.LayoutString = resources.GetString("dg_chksanadkar_DesignTimeLayout.LayoutString");
            this.dg_chksanadkar.DesignTimeLayout = dg_chksanadkar_DesignTimeLayout;
            this.dg_chksanadkar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_chksanadkar.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_chksanadkar.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chksanadkar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_chksanadkar.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_chksanadkar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_chksanadkar.GroupByBoxVisible = false;
            this.dg_chksanadkar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_chksanadkar.Location = new System.Drawing.Point(0, 0);
            this.dg_chksanadkar.Name = "dg_chksanadkar";
            this.dg_chksanadkar.RecordNavigator = true;
            this.dg_chksanadkar.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chksanadkar.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_chksanadkar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chksanadkar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_chksanadkar.Size = new System.Drawing.Size(804, 135);
            this.dg_chksanadkar.TabIndex = 1;
            this.dg_chksanadkar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_chksanadkar.Tag = "null,dg_sanadkarpardazdetail,null,1,1,2,3,dg";
            this.dg_chksanadkar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_chksanadkar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chksanadkar_MouseClick);
            this.dg_chksanadkar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chksanadkar_KeyDown);
            // 
            // dg_sanadkarpardazdetail
            // 
            this.dg_sanadkarpardazdetail.AcceptsEscape = false;
            this.dg_sanadkarpardazdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadkarpardazdetail.AutomaticSort = false;
            dg_sanadkarpardazdetail_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadkarpardazdetail_DesignTimeLayout.LayoutString");
            this.dg_sanadkarpardazdetail.DesignTimeLayout = dg_sanadkarpardazdetail_DesignTimeLayout;
            this.dg_sanadkarpardazdetail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadkarpardazdetail.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadkarpardazdetail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadkarpardazdetail.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sanadkarpardazdetail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadkarpardazdetail.GroupByBoxVisible = false;
            this.dg_sanadkarpardazdetail.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sanadkarpardazdetail.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadkarpardazdetail.Name = "dg_sanadkarpardazdetail";
            this.dg_sanadkarpardazdetail.RecordNavigator = true;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadkarpardazdetail.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadkarpardazdetail.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadkarpardazdetail.Size = new System.Drawing.Size(804, 225);
            this.dg_sanadkarpardazdetail.TabIndex = 0;
            this.dg_sanadkarpardazdetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadkarpardazdetail.Tag = "null,null,null,1,1,1,3,dg";
            this.dg_sanadkarpardazdetail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadkarpardazdetail.SelectionChanged += new System.EventHandler(this.dg_sanadkarpardazdetail_SelectionChanged);
            this.dg_sanadkarpardazdetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanadkarpardazdetail_MouseClick);
            this.dg_sanadkarpardazdetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadkarpardazdetail_KeyDown);
            this.dg_sanadkarpardazdetail.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanadkarpardazdetail_FormattingRow);
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage2.Controls.Add(this.tb_sumchk);
            this.uiTabPage2.Controls.Add(this.dg_bankkarpardazdetail);
            this.uiTabPage2.Controls.Add(this.label1);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(804, 432);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "لیست چک های کارپرداز";
            // 
            // tb_sumchk
            // 
            this.tb_sumchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sumchk.BackColor = System.Drawing.Color.White;
            this.tb_sumchk.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.tb_sumchk.ForeColor = System.Drawing.Color.Black;
            this.tb_sumchk.Location = new System.Drawing.Point(537, 404);
            this.tb_sumchk.Name = "tb_sumchk";
            this.tb_sumchk.ReadOnly = true;
            this.tb_sumchk.Size = new System.Drawing.Size(203, 21);
            this.tb_sumchk.TabIndex = 10;
            this.tb_sumchk.TabStop = false;
            this.tb_sumchk.Tag = "label1,ou";
            this.tb_sumchk.Text = "0";
            this.tb_sumchk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.tb_sumchk.Value = ((long)(0));
            this.tb_sumchk.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.tb_sumchk.Leave += new System.EventHandler(this.tb_sumchk_Leave);
            // 
            // dg_bankkarpardazdetail
            // 
            this.dg_bankkarpardazdetail.AllowCardSizing = false;
            this.dg_bankkarpardazdetail.AllowColumnDrag = false;
            this.dg_bankkarpardazdetail.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankkarpardazdetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bankkarpardazdetail.AutomaticSort = false;
            dg_bankkarpardazdetail_DesignTimeLayout.LayoutString = resources.GetString("dg_bankkarpardazdetail_DesignTimeLayout.LayoutString");
            this.dg_bankkarpardazdetail.DesignTimeLayout = dg_bankkarpardazdetail_DesignTimeLayout;
            this.dg_bankkarpardazdetail.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_bankkarpardazdetail.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_bankkarpardazdetail.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_bankkarpardazdetail.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankkarpardazdetail.GroupByBoxVisible = false;
            this.dg_bankkarpardazdetail.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_bankkarpardazdetail.Location = new System.Drawing.Point(0, 0);
            this.dg_bankkarpardazdetail.Name = "dg_bankkarpardazdetail";
            this.dg_bankkarpardazdetail.RecordNavigator = true;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankkarpardazdetail.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_bankkarpardazdetail.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankkarpardazdetail.Size = new System.Drawing.Size(804, 393);
            this.dg_bankkarpardazdetail.TabIndex = 2;
            this.dg_bankkarpardazdetail.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bankkarpardazdetail.Tag = "null,null,null,1,1,1,2,dg";
            this.dg_bankkarpardazdetail.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankkarpardazdetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bankkarpardazdetail_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(746, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "جمع چک:";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.mcb_tankhah);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Location = new System.Drawing.Point(1, -1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(805, 56);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Tag = "null,null,null,1,1,1,3,gb";
            this.uiGroupBox1.Text = "انتخاب کارپرداز";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Custom;
            // 
            // mcb_tankhah
            // 
            this.mcb_tankhah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_tankhah.BorderStyle = Janus.Windows.UI.BorderStyle.Double;
            this.mcb_tankhah.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mcb_tankhah.Location = new System.Drawing.Point(494, 20);
            this.mcb_tankhah.Name = "mcb_tankhah";
            this.mcb_tankhah.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mcb_tankhah.Size = new System.Drawing.Size(242, 22);
            this.mcb_tankhah.TabIndex = 0;
            this.mcb_tankhah.Tag = "label8,se";
            this.mcb_tankhah.Leave += new System.EventHandler(this.mcb_tankhah_Leave);
            this.mcb_tankhah.Enter += new System.EventHandler(this.mcb_tankhah_Enter);
            this.mcb_tankhah.SelectedValueChanged += new System.EventHandler(this.mcb_tankhah_SelectedValueChanged);
            this.mcb_tankhah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_tankhah_KeyDown);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(738, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "نام کارپرداز:";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(681, 522);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 34;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(18, 557);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(136, 21);
            this.ntb_ta.TabIndex = 39;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "label6,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Double;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(234, 557);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(144, 21);
            this.ntb_az.TabIndex = 38;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "label7,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.UnsignedInteger;
            this.ntb_az.Visible = false;
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(173, 557);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 37;
            this.label6.Text = "تا شماره:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(400, 561);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "از شماره:";
            this.label7.Visible = false;
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printkoli.Location = new System.Drawing.Point(741, 522);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printkoli.TabIndex = 33;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(621, 522);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 35;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // frmkarpardazview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(807, 588);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiTab1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmkarpardazview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گردش حساب کارپرداز";
            this.Load += new System.EventHandler(this.frmkarpardazview_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmkarpardazview_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmkarpardazview_FormClosing);
            this.Resize += new System.EventHandler(this.frmkarpardazview_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmkarpardazview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chksanadkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadkarpardazdetail)).EndInit();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankkarpardazdetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIComboBox mcb_tankhah;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.GridEX dg_chksanadkar;
        public Janus.Windows.GridEX.GridEX dg_sanadkarpardazdetail;
        private Janus.Windows.GridEX.GridEX dg_bankkarpardazdetail;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumchk;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedeh;
        private System.Windows.Forms.Label ntb_bed;
        private System.Windows.Forms.Label ntb_mand;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tsh;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
