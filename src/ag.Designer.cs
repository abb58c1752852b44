namespace CYVELIN
{
    partial class ag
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_Ghest_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ag));
            Janus.Windows.GridEX.GridEXLayout dg_Ghestbandi_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_jamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_Ghest = new Janus.Windows.GridEX.GridEX();
            this.tb_Shomarehsabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_Ghestbandi = new Janus.Windows.GridEX.GridEX();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_jamepardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_summab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_jamedirkard = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_mandeaghsat = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.bt_khorooj = new Janus.Windows.EditControls.UIButton();
            this.bt_chap = new Janus.Windows.EditControls.UIButton();
            this.bt_chaperesid = new Janus.Windows.EditControls.UIButton();
            this.bt_chapedaftarche = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_jamekol);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dg_Ghest);
            this.panel1.Controls.Add(this.tb_Shomarehsabt);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 292);
            this.panel1.TabIndex = 0;
            // 
            // tb_jamekol
            // 
            this.tb_jamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_jamekol.Location = new System.Drawing.Point(120, 10);
            this.tb_jamekol.Name = "tb_jamekol";
            this.tb_jamekol.ReadOnly = true;
            this.tb_jamekol.Size = new System.Drawing.Size(20, 22);
            this.tb_jamekol.TabIndex = 14;
            this.tb_jamekol.TabStop = false;
            this.tb_jamekol.Tag = "label7";
            this.tb_jamekol.Text = "0";
            this.tb_jamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_jamekol.Value = ((long)(0));
            this.tb_jamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_jamekol.Visible = false;
            this.tb_jamekol.Enter += new System.EventHandler(this.tb_jamekol_Enter);
            this.tb_jamekol.Leave += new System.EventHandler(this.tb_jamekol_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(146, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "جمع کل:";
            this.label7.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(8, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "تغییر شرح f2";
            // 
            // dg_Ghest
            // 
            this.dg_Ghest.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghest_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghest_DesignTimeLayout.LayoutString");
            this.dg_Ghest.DesignTimeLayout = dg_Ghest_DesignTimeLayout;
            this.dg_Ghest.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghest.GroupByBoxVisible = false;
            this.dg_Ghest.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_Ghest.Location = new System.Drawing.Point(5, 37);
            this.dg_Ghest.Name = "dg_Ghest";
            this.dg_Ghest.RecordNavigator = true;
            this.dg_Ghest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_Ghest.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghest.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghest.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghest.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_Ghest.Size = new System.Drawing.Size(779, 250);
            this.dg_Ghest.TabIndex = 1;
            this.dg_Ghest.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_Ghest.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghest.SelectionChanged += new System.EventHandler(this.dg_Ghest_SelectionChanged);
            this.dg_Ghest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghest_KeyDown);
            this.dg_Ghest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_Ghest_KeyPress);
            this.dg_Ghest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghest_MouseClick);
            // 
            // tb_Shomarehsabt
            // 
            this.tb_Shomarehsabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Shomarehsabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_Shomarehsabt.Location = new System.Drawing.Point(435, 10);
            this.tb_Shomarehsabt.MaxLength = 10;
            this.tb_Shomarehsabt.Name = "tb_Shomarehsabt";
            this.tb_Shomarehsabt.Size = new System.Drawing.Size(185, 22);
            this.tb_Shomarehsabt.TabIndex = 0;
            this.tb_Shomarehsabt.Tag = "label1,se";
            this.tb_Shomarehsabt.Enter += new System.EventHandler(this.tb_Shomarehsabt_Enter);
            this.tb_Shomarehsabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_Shomarehsabt_KeyDown);
            this.tb_Shomarehsabt.Leave += new System.EventHandler(this.tb_Shomarehsabt_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(625, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "جستجو بر اساس شماره ثبت";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.dg_Ghestbandi);
            this.panel2.Location = new System.Drawing.Point(1, 296);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 165);
            this.panel2.TabIndex = 1;
            // 
            // dg_Ghestbandi
            // 
            this.dg_Ghestbandi.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_Ghestbandi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_Ghestbandi_DesignTimeLayout.LayoutString = resources.GetString("dg_Ghestbandi_DesignTimeLayout.LayoutString");
            this.dg_Ghestbandi.DesignTimeLayout = dg_Ghestbandi_DesignTimeLayout;
            this.dg_Ghestbandi.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_Ghestbandi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Ghestbandi.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Ghestbandi.GroupByBoxVisible = false;
            this.dg_Ghestbandi.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_Ghestbandi.Location = new System.Drawing.Point(6, 1);
            this.dg_Ghestbandi.Name = "dg_Ghestbandi";
            this.dg_Ghestbandi.RecordNavigator = true;
            this.dg_Ghestbandi.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_Ghestbandi.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_Ghestbandi.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_Ghestbandi.Size = new System.Drawing.Size(779, 158);
            this.dg_Ghestbandi.TabIndex = 0;
            this.dg_Ghestbandi.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_Ghestbandi.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Ghestbandi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_Ghestbandi_KeyDown);
            this.dg_Ghestbandi.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Ghestbandi_MouseClick);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btn_help);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.tb_jamepardakht);
            this.panel4.Controls.Add(this.tb_summab);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.tb_jamedirkard);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.tb_mandeaghsat);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.bt_khorooj);
            this.panel4.Controls.Add(this.bt_chap);
            this.panel4.Controls.Add(this.bt_chaperesid);
            this.panel4.Controls.Add(this.bt_chapedaftarche);
            this.panel4.Location = new System.Drawing.Point(1, 467);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(785, 93);
            this.panel4.TabIndex = 2;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(11, 16);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "جمع پرداخت:";
            // 
            // tb_jamepardakht
            // 
            this.tb_jamepardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jamepardakht.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_jamepardakht.Location = new System.Drawing.Point(85, 24);
            this.tb_jamepardakht.Name = "tb_jamepardakht";
            this.tb_jamepardakht.ReadOnly = true;
            this.tb_jamepardakht.Size = new System.Drawing.Size(110, 22);
            this.tb_jamepardakht.TabIndex = 6;
            this.tb_jamepardakht.Tag = "label4,ou";
            this.tb_jamepardakht.Text = "0";
            this.tb_jamepardakht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_jamepardakht.Value = ((long)(0));
            this.tb_jamepardakht.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_jamepardakht.Enter += new System.EventHandler(this.tb_summab_Enter_1);
            this.tb_jamepardakht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_summab_KeyDown_1);
            this.tb_jamepardakht.Leave += new System.EventHandler(this.tb_summab_Leave_1);
            // 
            // tb_summab
            // 
            this.tb_summab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_summab.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_summab.Location = new System.Drawing.Point(281, 24);
            this.tb_summab.Name = "tb_summab";
            this.tb_summab.ReadOnly = true;
            this.tb_summab.Size = new System.Drawing.Size(128, 22);
            this.tb_summab.TabIndex = 4;
            this.tb_summab.Tag = "label8,ou";
            this.tb_summab.Text = "0";
            this.tb_summab.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_summab.Value = ((long)(0));
            this.tb_summab.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_summab.Enter += new System.EventHandler(this.tb_summab_Enter_1);
            this.tb_summab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_summab_KeyDown_1);
            this.tb_summab.Leave += new System.EventHandler(this.tb_summab_Leave_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(415, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 14);
            this.label8.TabIndex = 11;
            this.label8.Text = "جمع کل مبلغ:";
            // 
            // tb_jamedirkard
            // 
            this.tb_jamedirkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_jamedirkard.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_jamedirkard.Location = new System.Drawing.Point(282, 54);
            this.tb_jamedirkard.Name = "tb_jamedirkard";
            this.tb_jamedirkard.ReadOnly = true;
            this.tb_jamedirkard.Size = new System.Drawing.Size(128, 22);
            this.tb_jamedirkard.TabIndex = 5;
            this.tb_jamedirkard.Tag = "label6,ou";
            this.tb_jamedirkard.Text = "0";
            this.tb_jamedirkard.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_jamedirkard.Value = ((long)(0));
            this.tb_jamedirkard.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_jamedirkard.Enter += new System.EventHandler(this.tb_summab_Enter_1);
            this.tb_jamedirkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_summab_KeyDown_1);
            this.tb_jamedirkard.Leave += new System.EventHandler(this.tb_summab_Leave_1);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(416, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "جمع دیرکرد:";
            // 
            // tb_mandeaghsat
            // 
            this.tb_mandeaghsat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mandeaghsat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_mandeaghsat.Location = new System.Drawing.Point(85, 54);
            this.tb_mandeaghsat.Name = "tb_mandeaghsat";
            this.tb_mandeaghsat.ReadOnly = true;
            this.tb_mandeaghsat.Size = new System.Drawing.Size(110, 22);
            this.tb_mandeaghsat.TabIndex = 7;
            this.tb_mandeaghsat.Tag = "label5,ou";
            this.tb_mandeaghsat.Text = "0";
            this.tb_mandeaghsat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mandeaghsat.Value = ((long)(0));
            this.tb_mandeaghsat.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.tb_mandeaghsat.Enter += new System.EventHandler(this.tb_summab_Enter_1);
            this.tb_mandeaghsat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_summab_KeyDown_1);
            this.tb_mandeaghsat.Leave += new System.EventHandler(this.tb_summab_Leave_1);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(201, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "مانده اقساط:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.uiButton4);
            this.panel5.Controls.Add(this.uiButton5);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.uiButton6);
            this.panel5.Controls.Add(this.uiButton7);
            this.panel5.Location = new System.Drawing.Point(-342, 501);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(785, 63);
            this.panel5.TabIndex = 6;
            // 
            // uiButton4
            // 
            this.uiButton4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton4.Location = new System.Drawing.Point(696, 5);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(76, 30);
            this.uiButton4.TabIndex = 2;
            this.uiButton4.Text = "انصراف";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiButton5
            // 
            this.uiButton5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton5.Location = new System.Drawing.Point(620, 5);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Size = new System.Drawing.Size(76, 30);
            this.uiButton5.TabIndex = 2;
            this.uiButton5.Text = "انصراف";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(707, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "تغییر شرح f2";
            // 
            // uiButton6
            // 
            this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton6.Location = new System.Drawing.Point(544, 5);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Size = new System.Drawing.Size(76, 30);
            this.uiButton6.TabIndex = 2;
            this.uiButton6.Text = "انصراف";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // uiButton7
            // 
            this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiButton7.Location = new System.Drawing.Point(468, 5);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(76, 30);
            this.uiButton7.TabIndex = 2;
            this.uiButton7.Text = "انصراف";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // bt_khorooj
            // 
            this.bt_khorooj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_khorooj.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_khorooj.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_khorooj.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_khorooj.Location = new System.Drawing.Point(711, 16);
            this.bt_khorooj.Name = "bt_khorooj";
            this.bt_khorooj.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_khorooj.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_khorooj.Size = new System.Drawing.Size(60, 60);
            this.bt_khorooj.TabIndex = 0;
            this.bt_khorooj.Tag = "ex";
            this.bt_khorooj.Text = "خروج";
            this.bt_khorooj.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_khorooj.Click += new System.EventHandler(this.bt_khorooj_Click);
            // 
            // bt_chap
            // 
            this.bt_chap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chap.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chap.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chap.Location = new System.Drawing.Point(651, 16);
            this.bt_chap.Name = "bt_chap";
            this.bt_chap.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chap.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chap.Size = new System.Drawing.Size(60, 60);
            this.bt_chap.TabIndex = 1;
            this.bt_chap.Tag = "pr";
            this.bt_chap.Text = "چاپ";
            this.bt_chap.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chap.Click += new System.EventHandler(this.bt_chap_Click);
            this.bt_chap.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_chap_PreviewKeyDown);
            // 
            // bt_chaperesid
            // 
            this.bt_chaperesid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chaperesid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chaperesid.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chaperesid.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chaperesid.Location = new System.Drawing.Point(574, 16);
            this.bt_chaperesid.Name = "bt_chaperesid";
            this.bt_chaperesid.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chaperesid.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chaperesid.Size = new System.Drawing.Size(77, 60);
            this.bt_chaperesid.TabIndex = 2;
            this.bt_chaperesid.Tag = "pr.re";
            this.bt_chaperesid.Text = "چاپ رسید";
            this.bt_chaperesid.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chaperesid.Click += new System.EventHandler(this.bt_chaperesid_Click);
            this.bt_chaperesid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_chaperesid_PreviewKeyDown);
            // 
            // bt_chapedaftarche
            // 
            this.bt_chapedaftarche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chapedaftarche.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_chapedaftarche.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chapedaftarche.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_chapedaftarche.Location = new System.Drawing.Point(500, 16);
            this.bt_chapedaftarche.Name = "bt_chapedaftarche";
            this.bt_chapedaftarche.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chapedaftarche.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chapedaftarche.Size = new System.Drawing.Size(74, 60);
            this.bt_chapedaftarche.TabIndex = 3;
            this.bt_chapedaftarche.Tag = "pr.bo";
            this.bt_chapedaftarche.Text = "چاپ دفترچه";
            this.bt_chapedaftarche.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chapedaftarche.Click += new System.EventHandler(this.bt_chapedaftarche_Click);
            this.bt_chapedaftarche.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_chapedaftarche_PreviewKeyDown);
            // 
            // ag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ag";
            this.Text = "فروش های جاری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ag_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ag_FormClosed);
            this.Load += new System.EventHandler(this.ag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ag_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ag_KeyPress);
            this.Resize += new System.EventHandler(this.ag_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Ghestbandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel5)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.GridEX.GridEX dg_Ghest;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Shomarehsabt;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Ghestbandi;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIButton bt_khorooj;
        private Janus.Windows.EditControls.UIButton bt_chap;
        private Janus.Windows.EditControls.UIButton bt_chaperesid;
        private Janus.Windows.EditControls.UIButton bt_chapedaftarche;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_jamedirkard;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mandeaghsat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_jamekol;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_jamepardakht;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_summab;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
