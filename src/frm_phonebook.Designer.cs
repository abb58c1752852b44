namespace CYVELIN
{
    partial class frm_phonebook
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
            Janus.Windows.GridEX.GridEXLayout dg_phonebook_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_phonebook));
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.toolBar_horoof = new System.Windows.Forms.ToolBar();
            this.toolBarButton27 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton26 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton25 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton24 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton23 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton22 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton21 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton20 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton19 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton18 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton17 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton16 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton15 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton14 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton13 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton12 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton11 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton10 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton9 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
            this.trbCH = new System.Windows.Forms.ToolBarButton();
            this.trbJ = new System.Windows.Forms.ToolBarButton();
            this.trbSE = new System.Windows.Forms.ToolBarButton();
            this.trbT = new System.Windows.Forms.ToolBarButton();
            this.trbP = new System.Windows.Forms.ToolBarButton();
            this.trbB = new System.Windows.Forms.ToolBarButton();
            this.trbA = new System.Windows.Forms.ToolBarButton();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_phonebook = new Janus.Windows.GridEX.GridEX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_yad = new System.Windows.Forms.TextBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_edit = new Janus.Windows.EditControls.UIButton();
            this.btn_register = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_nam = new System.Windows.Forms.TextBox();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_phonebook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.toolBar_horoof);
            this.panel2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel2.Location = new System.Drawing.Point(3, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(915, 65);
            this.panel2.TabIndex = 1;
            // 
            // toolBar_horoof
            // 
            this.toolBar_horoof.AutoSize = false;
            this.toolBar_horoof.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton27,
            this.toolBarButton26,
            this.toolBarButton25,
            this.toolBarButton24,
            this.toolBarButton23,
            this.toolBarButton22,
            this.toolBarButton21,
            this.toolBarButton20,
            this.toolBarButton19,
            this.toolBarButton18,
            this.toolBarButton17,
            this.toolBarButton16,
            this.toolBarButton15,
            this.toolBarButton14,
            this.toolBarButton13,
            this.toolBarButton12,
            this.toolBarButton11,
            this.toolBarButton10,
            this.toolBarButton1,
            this.toolBarButton9,
            this.toolBarButton8,
            this.toolBarButton7,
            this.toolBarButton6,
            this.toolBarButton5,
            this.toolBarButton4,
            this.trbCH,
            this.trbJ,
            this.trbSE,
            this.trbT,
            this.trbP,
            this.trbB,
            this.trbA});
            this.toolBar_horoof.ButtonSize = new System.Drawing.Size(10, 10);
            this.toolBar_horoof.Dock = System.Windows.Forms.DockStyle.None;
            this.toolBar_horoof.DropDownArrows = true;
            this.toolBar_horoof.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toolBar_horoof.Location = new System.Drawing.Point(123, 16);
            this.toolBar_horoof.Name = "toolBar_horoof";
            this.toolBar_horoof.ShowToolTips = true;
            this.toolBar_horoof.Size = new System.Drawing.Size(774, 39);
            this.toolBar_horoof.TabIndex = 0;
            this.toolBar_horoof.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar3_ButtonClick);
            // 
            // toolBarButton27
            // 
            this.toolBarButton27.Name = "toolBarButton27";
            this.toolBarButton27.Text = "ی";
            // 
            // toolBarButton26
            // 
            this.toolBarButton26.Name = "toolBarButton26";
            this.toolBarButton26.Text = "ه";
            // 
            // toolBarButton25
            // 
            this.toolBarButton25.Name = "toolBarButton25";
            this.toolBarButton25.Text = "و";
            // 
            // toolBarButton24
            // 
            this.toolBarButton24.Name = "toolBarButton24";
            this.toolBarButton24.Text = "ن";
            // 
            // toolBarButton23
            // 
            this.toolBarButton23.Name = "toolBarButton23";
            this.toolBarButton23.Text = "م";
            // 
            // toolBarButton22
            // 
            this.toolBarButton22.Name = "toolBarButton22";
            this.toolBarButton22.Text = "ل";
            // 
            // toolBarButton21
            // 
            this.toolBarButton21.Name = "toolBarButton21";
            this.toolBarButton21.Text = "گ";
            // 
            // toolBarButton20
            // 
            this.toolBarButton20.Name = "toolBarButton20";
            this.toolBarButton20.Text = "ک";
            // 
            // toolBarButton19
            // 
            this.toolBarButton19.Name = "toolBarButton19";
            this.toolBarButton19.Text = "ف";
            // 
            // toolBarButton18
            // 
            this.toolBarButton18.Name = "toolBarButton18";
            this.toolBarButton18.Text = "ق";
            // 
            // toolBarButton17
            // 
            this.toolBarButton17.Name = "toolBarButton17";
            this.toolBarButton17.Text = "غ";
            // 
            // toolBarButton16
            // 
            this.toolBarButton16.Name = "toolBarButton16";
            this.toolBarButton16.Text = "ع";
            // 
            // toolBarButton15
            // 
            this.toolBarButton15.Name = "toolBarButton15";
            this.toolBarButton15.Text = "ظ";
            // 
            // toolBarButton14
            // 
            this.toolBarButton14.Name = "toolBarButton14";
            this.toolBarButton14.Text = "ط";
            // 
            // toolBarButton13
            // 
            this.toolBarButton13.Name = "toolBarButton13";
            this.toolBarButton13.Text = "ض";
            // 
            // toolBarButton12
            // 
            this.toolBarButton12.Name = "toolBarButton12";
            this.toolBarButton12.Text = "ص";
            // 
            // toolBarButton11
            // 
            this.toolBarButton11.Name = "toolBarButton11";
            this.toolBarButton11.Text = "ش";
            // 
            // toolBarButton10
            // 
            this.toolBarButton10.Name = "toolBarButton10";
            this.toolBarButton10.Text = "س";
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Text = "ژ";
            // 
            // toolBarButton9
            // 
            this.toolBarButton9.Name = "toolBarButton9";
            this.toolBarButton9.Text = "ز";
            // 
            // toolBarButton8
            // 
            this.toolBarButton8.Name = "toolBarButton8";
            this.toolBarButton8.Text = "ر";
            // 
            // toolBarButton7
            // 
            this.toolBarButton7.Name = "toolBarButton7";
            this.toolBarButton7.Text = "ذ";
            // 
            // toolBarButton6
            // 
            this.toolBarButton6.Name = "toolBarButton6";
            this.toolBarButton6.Text = "د";
            // 
            // toolBarButton5
            // 
            this.toolBarButton5.Name = "toolBarButton5";
            this.toolBarButton5.Text = "خ";
            // 
            // toolBarButton4
            // 
            this.toolBarButton4.Name = "toolBarButton4";
            this.toolBarButton4.Text = "ح";
            // 
            // trbCH
            // 
            this.trbCH.Name = "trbCH";
            this.trbCH.Text = "چ";
            // 
            // trbJ
            // 
            this.trbJ.Name = "trbJ";
            this.trbJ.Text = "ج";
            // 
            // trbSE
            // 
            this.trbSE.Name = "trbSE";
            this.trbSE.Text = "ث";
            // 
            // trbT
            // 
            this.trbT.Name = "trbT";
            this.trbT.Text = "ت";
            // 
            // trbP
            // 
            this.trbP.Name = "trbP";
            this.trbP.Text = "پ";
            // 
            // trbB
            // 
            this.trbB.Name = "trbB";
            this.trbB.Text = "ب";
            // 
            // trbA
            // 
            this.trbA.Name = "trbA";
            this.trbA.Text = "ا";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.dg_phonebook);
            this.panel3.Location = new System.Drawing.Point(3, 128);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(915, 381);
            this.panel3.TabIndex = 2;
            // 
            // dg_phonebook
            // 
            this.dg_phonebook.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_phonebook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_phonebook.AutomaticSort = false;
            this.dg_phonebook.ColumnSetNavigation = Janus.Windows.GridEX.ColumnSetNavigation.ColumnSet;
            dg_phonebook_DesignTimeLayout.LayoutString = resources.GetString("dg_phonebook_DesignTimeLayout.LayoutString");
            this.dg_phonebook.DesignTimeLayout = dg_phonebook_DesignTimeLayout;
            this.dg_phonebook.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_phonebook.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_phonebook.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_phonebook.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_phonebook.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_phonebook.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_phonebook.GroupByBoxVisible = false;
            this.dg_phonebook.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_phonebook.Location = new System.Drawing.Point(7, 3);
            this.dg_phonebook.Name = "dg_phonebook";
            this.dg_phonebook.RecordNavigator = true;
            this.dg_phonebook.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_phonebook.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_phonebook.Size = new System.Drawing.Size(904, 372);
            this.dg_phonebook.TabIndex = 0;
            this.dg_phonebook.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_phonebook.SelectionChanged += new System.EventHandler(this.dg_phonebook_SelectionChanged);
            this.dg_phonebook.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_phonebook_MouseClick);
            this.dg_phonebook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_phonebook_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(488, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "يادداشت :";
            // 
            // txt_yad
            // 
            this.txt_yad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_yad.BackColor = System.Drawing.Color.White;
            this.txt_yad.Location = new System.Drawing.Point(87, 16);
            this.txt_yad.Multiline = true;
            this.txt_yad.Name = "txt_yad";
            this.txt_yad.ReadOnly = true;
            this.txt_yad.Size = new System.Drawing.Size(392, 64);
            this.txt_yad.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.txt_yad);
            this.panel4.Controls.Add(this.btn_help);
            this.panel4.Controls.Add(this.btn_send);
            this.panel4.Controls.Add(this.btn_del);
            this.panel4.Controls.Add(this.btn_edit);
            this.panel4.Controls.Add(this.btn_register);
            this.panel4.Controls.Add(this.bt_exit);
            this.panel4.Location = new System.Drawing.Point(3, 516);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(915, 90);
            this.panel4.TabIndex = 3;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(10, 16);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 65);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(635, 16);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(70, 65);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del.Location = new System.Drawing.Point(705, 16);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.ShowFocusRectangle = false;
            this.btn_del.Size = new System.Drawing.Size(70, 65);
            this.btn_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_del.TabIndex = 2;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_edit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_edit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_edit.Location = new System.Drawing.Point(775, 16);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_edit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_edit.ShowFocusRectangle = false;
            this.btn_edit.Size = new System.Drawing.Size(70, 65);
            this.btn_edit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_edit.TabIndex = 1;
            this.btn_edit.Tag = "ed";
            this.btn_edit.Text = "ويرايش";
            this.btn_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_register
            // 
            this.btn_register.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_register.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_register.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_register.Location = new System.Drawing.Point(845, 16);
            this.btn_register.Name = "btn_register";
            this.btn_register.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_register.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_register.ShowFocusRectangle = false;
            this.btn_register.Size = new System.Drawing.Size(70, 65);
            this.btn_register.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_register.TabIndex = 0;
            this.btn_register.Tag = "ne";
            this.btn_register.Text = "اضافه ";
            this.btn_register.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(565, 16);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(70, 65);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(824, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "بخشي از نام:";
            // 
            // txt_nam
            // 
            this.txt_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_nam.Location = new System.Drawing.Point(650, 19);
            this.txt_nam.MaxLength = 250;
            this.txt_nam.Name = "txt_nam";
            this.txt_nam.Size = new System.Drawing.Size(170, 22);
            this.txt_nam.TabIndex = 0;
            this.txt_nam.Tag = "label1,se";
            this.txt_nam.TextChanged += new System.EventHandler(this.txt_nam_TextChanged);
            this.txt_nam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nam_KeyDown);
            this.txt_nam.Leave += new System.EventHandler(this.txt_nam_Leave);
            this.txt_nam.Enter += new System.EventHandler(this.txt_nam_Enter);
            // 
            // txt_address
            // 
            this.txt_address.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_address.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_address.Location = new System.Drawing.Point(294, 20);
            this.txt_address.MaxLength = 250;
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(247, 22);
            this.txt_address.TabIndex = 1;
            this.txt_address.Tag = "label2,se";
            this.txt_address.TextChanged += new System.EventHandler(this.txt_address_TextChanged);
            this.txt_address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_address_KeyDown);
            this.txt_address.Leave += new System.EventHandler(this.txt_address_Leave);
            this.txt_address.Enter += new System.EventHandler(this.txt_address_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(540, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "بخشي از آدرس:";
            // 
            // txt_tel
            // 
            this.txt_tel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_tel.Location = new System.Drawing.Point(10, 19);
            this.txt_tel.MaxLength = 25;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(123, 22);
            this.txt_tel.TabIndex = 2;
            this.txt_tel.Tag = "label3,se";
            this.txt_tel.TextChanged += new System.EventHandler(this.txt_tel_TextChanged);
            this.txt_tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel_KeyDown);
            this.txt_tel.Leave += new System.EventHandler(this.txt_tel_Leave);
            this.txt_tel.Enter += new System.EventHandler(this.txt_tel_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(141, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "بخشي از شماره تلفن :";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_tel);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_address);
            this.groupBox1.Controls.Add(this.txt_nam);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(3, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(915, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // frm_phonebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 610);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_phonebook";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفترچه تلفن";
            this.Load += new System.EventHandler(this.frm_phonebook_Load);
            this.Activated += new System.EventHandler(this.frm_phonebook_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_phonebook_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_phonebook_FormClosing);
            this.Resize += new System.EventHandler(this.frm_phonebook_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_phonebook_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_phonebook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_nam;
        private System.Windows.Forms.TextBox txt_address;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolBar toolBar_horoof;
        private System.Windows.Forms.ToolBarButton toolBarButton56;
        private System.Windows.Forms.ToolBarButton toolBarButton57;
        private System.Windows.Forms.ToolBarButton toolBarButton58;
        private System.Windows.Forms.ToolBarButton toolBarButton59;
        private System.Windows.Forms.ToolBarButton toolBarButton60;
        private System.Windows.Forms.ToolBarButton toolBarButton61;
        private System.Windows.Forms.ToolBarButton toolBarButton62;
        private System.Windows.Forms.ToolBarButton toolBarButton63;
        private System.Windows.Forms.ToolBarButton toolBarButton64;
        private System.Windows.Forms.ToolBarButton toolBarButton65;
        private System.Windows.Forms.ToolBarButton toolBarButton66;
        private System.Windows.Forms.ToolBarButton toolBarButton67;
        private System.Windows.Forms.ToolBarButton toolBarButton68;
        private System.Windows.Forms.ToolBarButton toolBarButton69;
        private System.Windows.Forms.ToolBarButton toolBarButton70;
        private System.Windows.Forms.ToolBarButton toolBarButton71;
        private System.Windows.Forms.ToolBarButton toolBarButton72;
        private System.Windows.Forms.ToolBarButton toolBarButton73;
        private System.Windows.Forms.ToolBarButton toolBarButton74;
        private System.Windows.Forms.ToolBarButton toolBarButton75;
        private System.Windows.Forms.ToolBarButton toolBarButton76;
        private System.Windows.Forms.ToolBarButton toolBarButton77;
        private System.Windows.Forms.ToolBarButton toolBarButton78;
        private System.Windows.Forms.ToolBarButton toolBarButton79;
        private System.Windows.Forms.ToolBarButton toolBarButton80;
        private System.Windows.Forms.ToolBarButton toolBarButton81;
        private System.Windows.Forms.ToolBarButton toolBarButton82;
        private System.Windows.Forms.ToolBarButton toolBarButton83;
        private System.Windows.Forms.ToolBarButton toolBarButton84;
        private System.Windows.Forms.ToolBarButton toolBarButton85;
        private System.Windows.Forms.ToolBarButton toolBarButton86;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton btn_edit;
        private Janus.Windows.EditControls.UIButton btn_register;
        private System.Windows.Forms.ToolBarButton toolBarButton27;
        private System.Windows.Forms.ToolBarButton toolBarButton26;
        private System.Windows.Forms.ToolBarButton toolBarButton25;
        private System.Windows.Forms.ToolBarButton toolBarButton24;
        private System.Windows.Forms.ToolBarButton toolBarButton23;
        private System.Windows.Forms.ToolBarButton toolBarButton22;
        private System.Windows.Forms.ToolBarButton toolBarButton21;
        private System.Windows.Forms.ToolBarButton toolBarButton20;
        private System.Windows.Forms.ToolBarButton toolBarButton19;
        private System.Windows.Forms.ToolBarButton toolBarButton18;
        private System.Windows.Forms.ToolBarButton toolBarButton17;
        private System.Windows.Forms.ToolBarButton toolBarButton16;
        private System.Windows.Forms.ToolBarButton toolBarButton15;
        private System.Windows.Forms.ToolBarButton toolBarButton14;
        private System.Windows.Forms.ToolBarButton toolBarButton13;
        private System.Windows.Forms.ToolBarButton toolBarButton12;
        private System.Windows.Forms.ToolBarButton toolBarButton11;
        private System.Windows.Forms.ToolBarButton toolBarButton10;
        private System.Windows.Forms.ToolBarButton toolBarButton9;
        private System.Windows.Forms.ToolBarButton toolBarButton8;
        private System.Windows.Forms.ToolBarButton toolBarButton7;
        private System.Windows.Forms.ToolBarButton toolBarButton6;
        private System.Windows.Forms.ToolBarButton toolBarButton5;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ToolBarButton trbCH;
        private System.Windows.Forms.ToolBarButton trbJ;
        private System.Windows.Forms.ToolBarButton trbSE;
        private System.Windows.Forms.ToolBarButton trbT;
        private System.Windows.Forms.ToolBarButton trbP;
        private System.Windows.Forms.ToolBarButton trbB;
        private System.Windows.Forms.ToolBarButton trbA;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_yad;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        public Janus.Windows.GridEX.GridEX dg_phonebook;
    }
}
