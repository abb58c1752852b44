namespace CYVELIN
{
    partial class frmAccountingCoding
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_Topics_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountingCoding));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_l5frmlevel5_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_l6frmlevel6_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_s_taf_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tbc_AccCoding = new System.Windows.Forms.TabControl();
            this.tbp_Topics = new System.Windows.Forms.TabPage();
            this.uiButton5 = new Janus.Windows.EditControls.UIButton();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_edit_tree = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.bt_edit = new Janus.Windows.EditControls.UIButton();
            this.bt_new = new Janus.Windows.EditControls.UIButton();
            this.dg_Topics = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.tv_Topics = new System.Windows.Forms.TreeView();
            this.tbp_Level5 = new System.Windows.Forms.TabPage();
            this.uiButton6 = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_level5_nam = new System.Windows.Forms.TextBox();
            this.cmb_edit_level5 = new Janus.Windows.EditControls.UIComboBox();
            this.btn_del_level5 = new Janus.Windows.EditControls.UIButton();
            this.dg_l5frmlevel5 = new Janus.Windows.GridEX.GridEX();
            this.bt_sabt_level5 = new Janus.Windows.EditControls.UIButton();
            this.tbp_Level6 = new System.Windows.Forms.TabPage();
            this.uiButton7 = new Janus.Windows.EditControls.UIButton();
            this.cmb_edit_level6 = new Janus.Windows.EditControls.UIComboBox();
            this.tb_level6_nam = new System.Windows.Forms.TextBox();
            this.dg_l6frmlevel6 = new Janus.Windows.GridEX.GridEX();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_del_l6 = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt_l6 = new Janus.Windows.EditControls.UIButton();
            this.tbp_group = new System.Windows.Forms.TabPage();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tb_edit_nam = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new Janus.Windows.EditControls.UIComboBox();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.lbl_type = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dg_s_taf = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_new = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Exit = new Janus.Windows.EditControls.UIButton();
            this.cms_RightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_edit_obdato = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.tbc_AccCoding.SuspendLayout();
            this.tbp_Topics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Topics)).BeginInit();
            this.tbp_Level5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_l5frmlevel5)).BeginInit();
            this.tbp_Level6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_l6frmlevel6)).BeginInit();
            this.tbp_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_s_taf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.cms_RightClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc_AccCoding
            // 
            this.tbc_AccCoding.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbc_AccCoding.Controls.Add(this.tbp_Topics);
            this.tbc_AccCoding.Controls.Add(this.tbp_Level5);
            this.tbc_AccCoding.Controls.Add(this.tbp_Level6);
            this.tbc_AccCoding.Controls.Add(this.tbp_group);
            this.tbc_AccCoding.Location = new System.Drawing.Point(1, 2);
            this.tbc_AccCoding.Name = "tbc_AccCoding";
            this.tbc_AccCoding.RightToLeftLayout = true;
            this.tbc_AccCoding.SelectedIndex = 0;
            this.tbc_AccCoding.Size = new System.Drawing.Size(793, 497);
            this.tbc_AccCoding.TabIndex = 1;
            this.tbc_AccCoding.SelectedIndexChanged += new System.EventHandler(this.tbc_AccCoding_SelectedIndexChanged);
            // 
            // tbp_Topics
            // 
            this.tbp_Topics.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_Topics.Controls.Add(this.uiButton5);
            this.tbp_Topics.Controls.Add(this.tb_search);
            this.tbp_Topics.Controls.Add(this.label10);
            this.tbp_Topics.Controls.Add(this.bt_edit_tree);
            this.tbp_Topics.Controls.Add(this.bt_del);
            this.tbp_Topics.Controls.Add(this.bt_edit);
            this.tbp_Topics.Controls.Add(this.bt_new);
            this.tbp_Topics.Controls.Add(this.dg_Topics);
            this.tbp_Topics.Controls.Add(this.label1);
            this.tbp_Topics.Controls.Add(this.tv_Topics);
            this.tbp_Topics.Location = new System.Drawing.Point(4, 23);
            this.tbp_Topics.Name = "tbp_Topics";
            this.tbp_Topics.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Topics.Size = new System.Drawing.Size(785, 470);
            this.tbp_Topics.TabIndex = 0;
            this.tbp_Topics.Text = "سرفصل ها";
            // 
            // uiButton5
            // 
            this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton5.Location = new System.Drawing.Point(402, 7);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiButton5.Size = new System.Drawing.Size(43, 43);
            this.uiButton5.TabIndex = 52;
            this.uiButton5.Tag = "re";
            this.uiButton5.Text = "رفرش";
            this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // tb_search
            // 
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.Location = new System.Drawing.Point(451, 27);
            this.tb_search.MaxLength = 150;
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(231, 23);
            this.tb_search.TabIndex = 51;
            this.tb_search.Tag = "label1,in";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.LightCoral;
            this.label10.Location = new System.Drawing.Point(696, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 16);
            this.label10.TabIndex = 50;
            this.label10.Text = "جستجو";
            // 
            // bt_edit_tree
            // 
            this.bt_edit_tree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_edit_tree.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_edit_tree.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_edit_tree.Location = new System.Drawing.Point(476, 424);
            this.bt_edit_tree.Name = "bt_edit_tree";
            this.bt_edit_tree.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_edit_tree.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_edit_tree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_edit_tree.Size = new System.Drawing.Size(75, 40);
            this.bt_edit_tree.TabIndex = 5;
            this.bt_edit_tree.Tag = "ed2";
            this.bt_edit_tree.Text = "تغییر";
            this.bt_edit_tree.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_edit_tree.Click += new System.EventHandler(this.bt_edit_tree_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_del.Location = new System.Drawing.Point(551, 424);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_del.Size = new System.Drawing.Size(75, 40);
            this.bt_del.TabIndex = 4;
            this.bt_del.Tag = "de.di";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_edit
            // 
            this.bt_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_edit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_edit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_edit.Location = new System.Drawing.Point(626, 424);
            this.bt_edit.Name = "bt_edit";
            this.bt_edit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_edit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_edit.Size = new System.Drawing.Size(75, 40);
            this.bt_edit.TabIndex = 3;
            this.bt_edit.Tag = "ed";
            this.bt_edit.Text = "وبرایش";
            this.bt_edit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_edit.Click += new System.EventHandler(this.bt_edit_Click);
            // 
            // bt_new
            // 
            this.bt_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_new.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_new.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_new.Location = new System.Drawing.Point(701, 424);
            this.bt_new.Name = "bt_new";
            this.bt_new.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_new.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_new.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bt_new.Size = new System.Drawing.Size(75, 40);
            this.bt_new.TabIndex = 2;
            this.bt_new.Tag = "ne";
            this.bt_new.Text = "جدبد";
            this.bt_new.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_new.Click += new System.EventHandler(this.bt_new_Click);
            // 
            // dg_Topics
            // 
            this.dg_Topics.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_Topics.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.dg_Topics.BlendColor = System.Drawing.Color.Transparent;
            dg_Topics_DesignTimeLayout.LayoutString = resources.GetString("dg_Topics_DesignTimeLayout.LayoutString");
            this.dg_Topics.DesignTimeLayout = dg_Topics_DesignTimeLayout;
            this.dg_Topics.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_Topics.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_Topics.GroupByBoxVisible = false;
            this.dg_Topics.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_Topics.Location = new System.Drawing.Point(9, 31);
            this.dg_Topics.Name = "dg_Topics";
            this.dg_Topics.Size = new System.Drawing.Size(383, 433);
            this.dg_Topics.TabIndex = 1;
            this.dg_Topics.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_Topics.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_Topics.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_Topics_MouseClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(646, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 14);
            this.label1.TabIndex = 49;
            this.label1.Text = "سرفصل های حسابداری:";
            // 
            // tv_Topics
            // 
            this.tv_Topics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tv_Topics.Location = new System.Drawing.Point(402, 56);
            this.tv_Topics.Name = "tv_Topics";
            this.tv_Topics.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tv_Topics.RightToLeftLayout = true;
            this.tv_Topics.Size = new System.Drawing.Size(374, 367);
            this.tv_Topics.TabIndex = 0;
            this.tv_Topics.Tag = "label1,ou";
            this.tv_Topics.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Topics_AfterSelect);
            this.tv_Topics.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_Topics_NodeMouseClick);
            // 
            // tbp_Level5
            // 
            this.tbp_Level5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_Level5.Controls.Add(this.uiButton6);
            this.tbp_Level5.Controls.Add(this.label2);
            this.tbp_Level5.Controls.Add(this.tb_level5_nam);
            this.tbp_Level5.Controls.Add(this.cmb_edit_level5);
            this.tbp_Level5.Controls.Add(this.btn_del_level5);
            this.tbp_Level5.Controls.Add(this.dg_l5frmlevel5);
            this.tbp_Level5.Controls.Add(this.bt_sabt_level5);
            this.tbp_Level5.Location = new System.Drawing.Point(4, 23);
            this.tbp_Level5.Name = "tbp_Level5";
            this.tbp_Level5.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Level5.Size = new System.Drawing.Size(785, 470);
            this.tbp_Level5.TabIndex = 1;
            this.tbp_Level5.Text = "سطح پنجم";
            this.tbp_Level5.Enter += new System.EventHandler(this.tbp_Level5_Enter);
            // 
            // uiButton6
            // 
            this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton6.Location = new System.Drawing.Point(583, 394);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton6.ShowFocusRectangle = false;
            this.uiButton6.Size = new System.Drawing.Size(60, 60);
            this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton6.TabIndex = 26;
            this.uiButton6.Tag = "sy";
            this.uiButton6.Text = "بازگشت";
            this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(657, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "عنوان سطح پنجم :";
            // 
            // tb_level5_nam
            // 
            this.tb_level5_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_level5_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_level5_nam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_level5_nam.Location = new System.Drawing.Point(239, 9);
            this.tb_level5_nam.MaxLength = 50;
            this.tb_level5_nam.Name = "tb_level5_nam";
            this.tb_level5_nam.Size = new System.Drawing.Size(382, 24);
            this.tb_level5_nam.TabIndex = 0;
            this.tb_level5_nam.Tag = "label1,se";
            // 
            // cmb_edit_level5
            // 
            this.cmb_edit_level5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_edit_level5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit_level5.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit_level5.Location = new System.Drawing.Point(397, 392);
            this.cmb_edit_level5.Name = "cmb_edit_level5";
            this.cmb_edit_level5.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit_level5.TabIndex = 25;
            this.cmb_edit_level5.Visible = false;
            // 
            // btn_del_level5
            // 
            this.btn_del_level5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_level5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del_level5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_level5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_level5.Location = new System.Drawing.Point(643, 394);
            this.btn_del_level5.Name = "btn_del_level5";
            this.btn_del_level5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_level5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_level5.ShowFocusRectangle = false;
            this.btn_del_level5.Size = new System.Drawing.Size(60, 60);
            this.btn_del_level5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_del_level5.TabIndex = 23;
            this.btn_del_level5.Tag = "de";
            this.btn_del_level5.Text = "حذف";
            this.btn_del_level5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_level5.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // dg_l5frmlevel5
            // 
            this.dg_l5frmlevel5.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_l5frmlevel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_l5frmlevel5_DesignTimeLayout.LayoutString = resources.GetString("dg_l5frmlevel5_DesignTimeLayout.LayoutString");
            this.dg_l5frmlevel5.DesignTimeLayout = dg_l5frmlevel5_DesignTimeLayout;
            this.dg_l5frmlevel5.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l5frmlevel5.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l5frmlevel5.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l5frmlevel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_l5frmlevel5.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_l5frmlevel5.GroupByBoxVisible = false;
            this.dg_l5frmlevel5.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_l5frmlevel5.Location = new System.Drawing.Point(60, 43);
            this.dg_l5frmlevel5.Name = "dg_l5frmlevel5";
            this.dg_l5frmlevel5.RecordNavigator = true;
            this.dg_l5frmlevel5.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l5frmlevel5.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l5frmlevel5.SelectedFormatStyle.FontUnderline = Janus.Windows.GridEX.TriState.True;
            this.dg_l5frmlevel5.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l5frmlevel5.Size = new System.Drawing.Size(703, 343);
            this.dg_l5frmlevel5.TabIndex = 21;
            this.dg_l5frmlevel5.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_l5frmlevel5.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_l5frmlevel5.DoubleClick += new System.EventHandler(this.dg_l5frmlevel5_DoubleClick);
            this.dg_l5frmlevel5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_l5frmlevel5_KeyDown);
            this.dg_l5frmlevel5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_l5frmlevel5_MouseClick);
            // 
            // bt_sabt_level5
            // 
            this.bt_sabt_level5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_level5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt_level5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_level5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_level5.Location = new System.Drawing.Point(703, 394);
            this.bt_sabt_level5.Name = "bt_sabt_level5";
            this.bt_sabt_level5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_level5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_level5.ShowFocusRectangle = false;
            this.bt_sabt_level5.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_level5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabt_level5.TabIndex = 22;
            this.bt_sabt_level5.Tag = "sa";
            this.bt_sabt_level5.Text = "ثبت";
            this.bt_sabt_level5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_level5.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tbp_Level6
            // 
            this.tbp_Level6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_Level6.Controls.Add(this.uiButton7);
            this.tbp_Level6.Controls.Add(this.cmb_edit_level6);
            this.tbp_Level6.Controls.Add(this.tb_level6_nam);
            this.tbp_Level6.Controls.Add(this.dg_l6frmlevel6);
            this.tbp_Level6.Controls.Add(this.label3);
            this.tbp_Level6.Controls.Add(this.btn_del_l6);
            this.tbp_Level6.Controls.Add(this.bt_sabt_l6);
            this.tbp_Level6.Location = new System.Drawing.Point(4, 23);
            this.tbp_Level6.Name = "tbp_Level6";
            this.tbp_Level6.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_Level6.Size = new System.Drawing.Size(785, 470);
            this.tbp_Level6.TabIndex = 2;
            this.tbp_Level6.Text = "سطح ششم";
            // 
            // uiButton7
            // 
            this.uiButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton7.Location = new System.Drawing.Point(583, 394);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton7.ShowFocusRectangle = false;
            this.uiButton7.Size = new System.Drawing.Size(60, 60);
            this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton7.TabIndex = 27;
            this.uiButton7.Tag = "sy";
            this.uiButton7.Text = "بازگشت";
            this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // cmb_edit_level6
            // 
            this.cmb_edit_level6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmb_edit_level6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "ثبت";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "ذخیره";
            this.cmb_edit_level6.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_edit_level6.Location = new System.Drawing.Point(400, 394);
            this.cmb_edit_level6.Name = "cmb_edit_level6";
            this.cmb_edit_level6.Size = new System.Drawing.Size(49, 22);
            this.cmb_edit_level6.TabIndex = 24;
            this.cmb_edit_level6.Visible = false;
            // 
            // tb_level6_nam
            // 
            this.tb_level6_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_level6_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_level6_nam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_level6_nam.Location = new System.Drawing.Point(239, 9);
            this.tb_level6_nam.MaxLength = 50;
            this.tb_level6_nam.Name = "tb_level6_nam";
            this.tb_level6_nam.Size = new System.Drawing.Size(382, 24);
            this.tb_level6_nam.TabIndex = 19;
            this.tb_level6_nam.Tag = "label1,se";
            // 
            // dg_l6frmlevel6
            // 
            this.dg_l6frmlevel6.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_l6frmlevel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_l6frmlevel6_DesignTimeLayout.LayoutString = resources.GetString("dg_l6frmlevel6_DesignTimeLayout.LayoutString");
            this.dg_l6frmlevel6.DesignTimeLayout = dg_l6frmlevel6_DesignTimeLayout;
            this.dg_l6frmlevel6.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l6frmlevel6.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_l6frmlevel6.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_l6frmlevel6.GroupByBoxVisible = false;
            this.dg_l6frmlevel6.Location = new System.Drawing.Point(58, 43);
            this.dg_l6frmlevel6.Name = "dg_l6frmlevel6";
            this.dg_l6frmlevel6.RecordNavigator = true;
            this.dg_l6frmlevel6.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_l6frmlevel6.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_l6frmlevel6.Size = new System.Drawing.Size(705, 343);
            this.dg_l6frmlevel6.TabIndex = 20;
            this.dg_l6frmlevel6.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_l6frmlevel6.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_l6frmlevel6.DoubleClick += new System.EventHandler(this.dg_l6frmlevel6_DoubleClick);
            this.dg_l6frmlevel6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_l6frmlevel6_KeyDown);
            this.dg_l6frmlevel6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_l6frmlevel6_MouseClick);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(657, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 14);
            this.label3.TabIndex = 23;
            this.label3.Text = "عنوان سطح ششم :";
            // 
            // btn_del_l6
            // 
            this.btn_del_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_l6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_del_l6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del_l6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_del_l6.Location = new System.Drawing.Point(643, 394);
            this.btn_del_l6.Name = "btn_del_l6";
            this.btn_del_l6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del_l6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del_l6.ShowFocusRectangle = false;
            this.btn_del_l6.Size = new System.Drawing.Size(60, 60);
            this.btn_del_l6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_del_l6.TabIndex = 22;
            this.btn_del_l6.Tag = "de";
            this.btn_del_l6.Text = "حذف";
            this.btn_del_l6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_del_l6.Click += new System.EventHandler(this.btn_del_Click_1);
            // 
            // bt_sabt_l6
            // 
            this.bt_sabt_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt_l6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt_l6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt_l6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt_l6.Location = new System.Drawing.Point(703, 394);
            this.bt_sabt_l6.Name = "bt_sabt_l6";
            this.bt_sabt_l6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt_l6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt_l6.ShowFocusRectangle = false;
            this.bt_sabt_l6.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt_l6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_sabt_l6.TabIndex = 21;
            this.bt_sabt_l6.Tag = "sa";
            this.bt_sabt_l6.Text = "ثبت";
            this.bt_sabt_l6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt_l6.Click += new System.EventHandler(this.bt_sabt_l6_Click);
            // 
            // tbp_group
            // 
            this.tbp_group.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbp_group.Controls.Add(this.panel2);
            this.tbp_group.Controls.Add(this.lbl_obdato);
            this.tbp_group.Controls.Add(this.label6);
            this.tbp_group.Controls.Add(this.lbl_kol);
            this.tbp_group.Controls.Add(this.lbl_type);
            this.tbp_group.Controls.Add(this.label7);
            this.tbp_group.Controls.Add(this.label8);
            this.tbp_group.Controls.Add(this.dg_s_taf);
            this.tbp_group.Controls.Add(this.panel1);
            this.tbp_group.Location = new System.Drawing.Point(4, 23);
            this.tbp_group.Name = "tbp_group";
            this.tbp_group.Padding = new System.Windows.Forms.Padding(3);
            this.tbp_group.Size = new System.Drawing.Size(785, 470);
            this.tbp_group.TabIndex = 3;
            this.tbp_group.Text = "گروه بندی سرفصلها";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.uiButton3);
            this.panel2.Controls.Add(this.tb_edit_nam);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Location = new System.Drawing.Point(276, 67);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 72);
            this.panel2.TabIndex = 51;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(428, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "تغییر نام به:";
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(19, 23);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.Size = new System.Drawing.Size(58, 40);
            this.uiButton3.TabIndex = 2;
            this.uiButton3.Tag = "sa";
            this.uiButton3.Text = "ثبت تغییر";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tb_edit_nam
            // 
            this.tb_edit_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_edit_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_edit_nam.Location = new System.Drawing.Point(181, 41);
            this.tb_edit_nam.MaxLength = 150;
            this.tb_edit_nam.Name = "tb_edit_nam";
            this.tb_edit_nam.Size = new System.Drawing.Size(241, 22);
            this.tb_edit_nam.TabIndex = 1;
            this.tb_edit_nam.Tag = "label3,in";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(436, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "نام گروه:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox1.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.comboBox1.Location = new System.Drawing.Point(181, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(240, 22);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.Tag = "label2,in";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new System.EventHandler(this.comboBox1_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(543, 445);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 50;
            this.lbl_obdato.Tag = "label4";
            this.lbl_obdato.Text = "کل";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(730, 442);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 14);
            this.label6.TabIndex = 49;
            this.label6.Text = "معین:";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(540, 412);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(22, 14);
            this.lbl_kol.TabIndex = 48;
            this.lbl_kol.Tag = "label6";
            this.lbl_kol.Text = "کل";
            // 
            // lbl_type
            // 
            this.lbl_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_type.AutoSize = true;
            this.lbl_type.ForeColor = System.Drawing.Color.Blue;
            this.lbl_type.Location = new System.Drawing.Point(540, 381);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new System.Drawing.Size(68, 14);
            this.lbl_type.TabIndex = 47;
            this.lbl_type.Tag = "label5";
            this.lbl_type.Text = "گروه حساب";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(740, 409);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 14);
            this.label7.TabIndex = 46;
            this.label7.Text = "کل:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(694, 379);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 14);
            this.label8.TabIndex = 45;
            this.label8.Text = "گروه حساب:";
            // 
            // dg_s_taf
            // 
            this.dg_s_taf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_s_taf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_s_taf.BlendColor = System.Drawing.SystemColors.ScrollBar;
            this.dg_s_taf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_s_taf_DesignTimeLayout.LayoutString = resources.GetString("dg_s_taf_DesignTimeLayout.LayoutString");
            this.dg_s_taf.DesignTimeLayout = dg_s_taf_DesignTimeLayout;
            this.dg_s_taf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_s_taf.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_s_taf.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_s_taf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_s_taf.GridLineColor = System.Drawing.Color.WhiteSmoke;
            this.dg_s_taf.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_s_taf.GroupByBoxVisible = false;
            this.dg_s_taf.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_s_taf.Location = new System.Drawing.Point(276, 144);
            this.dg_s_taf.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dg_s_taf.Name = "dg_s_taf";
            this.dg_s_taf.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.MidnightBlue;
            this.dg_s_taf.RecordNavigator = true;
            this.dg_s_taf.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_s_taf.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_s_taf.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_s_taf.Size = new System.Drawing.Size(500, 223);
            this.dg_s_taf.TabIndex = 43;
            this.dg_s_taf.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_s_taf.TreeLineColor = System.Drawing.SystemColors.ControlLight;
            this.dg_s_taf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_s_taf.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_s_taf_CellValueChanged);
            this.dg_s_taf.SelectionChanged += new System.EventHandler(this.dg_s_taf_SelectionChanged);
            this.dg_s_taf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_s_taf_KeyDown);
            this.dg_s_taf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_s_taf_KeyPress);
            this.dg_s_taf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_s_taf_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_sabt);
            this.panel1.Controls.Add(this.tb_new);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(276, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 56);
            this.panel1.TabIndex = 44;
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_sabt.Location = new System.Drawing.Point(19, 11);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_sabt.Size = new System.Drawing.Size(58, 40);
            this.btn_sabt.TabIndex = 1;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // tb_new
            // 
            this.tb_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_new.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_new.Location = new System.Drawing.Point(181, 13);
            this.tb_new.MaxLength = 150;
            this.tb_new.Name = "tb_new";
            this.tb_new.Size = new System.Drawing.Size(207, 22);
            this.tb_new.TabIndex = 0;
            this.tb_new.Tag = "label1,in";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(408, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "نام گروه جدید:";
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Exit.Location = new System.Drawing.Point(295, 503);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Exit.Size = new System.Drawing.Size(60, 60);
            this.btn_Exit.TabIndex = 6;
            this.btn_Exit.Tag = "ex";
            this.btn_Exit.Text = "خروج";
            this.btn_Exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // cms_RightClick
            // 
            this.cms_RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Edit,
            this.tsmi_Delete,
            this.tsm_edit_obdato});
            this.cms_RightClick.Name = "cms_RightClick";
            this.cms_RightClick.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_RightClick.Size = new System.Drawing.Size(144, 92);
            this.cms_RightClick.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cms_RightClick_ItemClicked);
            this.cms_RightClick.ItemRemoved += new System.Windows.Forms.ToolStripItemEventHandler(this.cms_RightClick_ItemRemoved);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(143, 22);
            this.tsmi_Add.Text = "زیر شاخه جدید";
            this.tsmi_Add.Click += new System.EventHandler(this.tsmi_Add_Click);
            // 
            // tsmi_Edit
            // 
            this.tsmi_Edit.Name = "tsmi_Edit";
            this.tsmi_Edit.Size = new System.Drawing.Size(143, 22);
            this.tsmi_Edit.Text = "ویرایش";
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(143, 22);
            this.tsmi_Delete.Text = "حذف";
            // 
            // tsm_edit_obdato
            // 
            this.tsm_edit_obdato.Enabled = false;
            this.tsm_edit_obdato.Name = "tsm_edit_obdato";
            this.tsm_edit_obdato.Size = new System.Drawing.Size(143, 22);
            this.tsm_edit_obdato.Text = "تغییر معین";
            this.tsm_edit_obdato.Click += new System.EventHandler(this.tsm_edit_obdato_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(627, 503);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 2;
            this.button1.Tag = "re";
            this.button1.Text = "رفرش";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(689, 503);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.Size = new System.Drawing.Size(92, 60);
            this.button2.TabIndex = 1;
            this.button2.Tag = "sh";
            this.button2.Text = "گردش حساب";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(535, 503);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiButton1.Size = new System.Drawing.Size(90, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "رفرش با کالاها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(418, 503);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiButton2.Size = new System.Drawing.Size(115, 60);
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "اصلاح اتوماتیک کدها";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(16, 503);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(357, 503);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.TabIndex = 5;
            this.uiButton4.Tag = "pr";
            this.uiButton4.Text = "چاپ";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // frmAccountingCoding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.tbc_AccCoding);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_Exit);
            this.Name = "frmAccountingCoding";
            this.Text = "کدینگ حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccountingCoding_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccountingCoding_FormClosed);
            this.Load += new System.EventHandler(this.frmAccountingCoding_Load);
            this.Shown += new System.EventHandler(this.frmAccountingCoding_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountingCoding_KeyDown);
            this.Resize += new System.EventHandler(this.frmAccountingCoding_Resize);
            this.tbc_AccCoding.ResumeLayout(false);
            this.tbp_Topics.ResumeLayout(false);
            this.tbp_Topics.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Topics)).EndInit();
            this.tbp_Level5.ResumeLayout(false);
            this.tbp_Level5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_l5frmlevel5)).EndInit();
            this.tbp_Level6.ResumeLayout(false);
            this.tbp_Level6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_l6frmlevel6)).EndInit();
            this.tbp_group.ResumeLayout(false);
            this.tbp_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_s_taf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cms_RightClick.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tbc_AccCoding;
        private System.Windows.Forms.TabPage tbp_Topics;
        private System.Windows.Forms.TabPage tbp_Level5;
        private Janus.Windows.EditControls.UIButton btn_Exit;
        private System.Windows.Forms.TabPage tbp_Level6;
        private System.Windows.Forms.TreeView tv_Topics;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_Topics;
        private System.Windows.Forms.ContextMenuStrip cms_RightClick;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Edit;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.ToolStripMenuItem tsm_edit_obdato;
        private System.Windows.Forms.TabPage tbp_group;
        private Janus.Windows.EditControls.UIButton button1;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton bt_edit_tree;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton bt_edit;
        private Janus.Windows.EditControls.UIButton bt_new;
        private System.Windows.Forms.TextBox tb_level5_nam;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_edit_level5;
        private Janus.Windows.EditControls.UIButton btn_del_level5;
        private Janus.Windows.GridEX.GridEX dg_l5frmlevel5;
        private Janus.Windows.EditControls.UIButton bt_sabt_level5;
        private Janus.Windows.EditControls.UIComboBox cmb_edit_level6;
        private System.Windows.Forms.TextBox tb_level6_nam;
        private Janus.Windows.GridEX.GridEX dg_l6frmlevel6;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIButton btn_del_l6;
        private Janus.Windows.EditControls.UIButton bt_sabt_l6;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.TextBox tb_edit_nam;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox comboBox1;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label lbl_type;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public Janus.Windows.GridEX.GridEX dg_s_taf;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private System.Windows.Forms.TextBox tb_new;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
    }
}
