namespace CYVELIN
{
    partial class frm_GroupsOfKOL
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
            Janus.Windows.GridEX.GridEXLayout grid_SarfaslHaiBedehkar1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GroupsOfKOL));
            Janus.Windows.GridEX.GridEXLayout grid_SarfaslHaiBestankar1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_SarfaslHaiBedehkar2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout grid_SarfaslHaiBestankar2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.lbl_GroupTitleNew = new System.Windows.Forms.Label();
            this.txt_GroupTitleNew = new System.Windows.Forms.TextBox();
            this.grid_SarfaslHaiBedehkar1 = new Janus.Windows.GridEX.GridEX();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_saveNewGroup = new Janus.Windows.EditControls.UIButton();
            this.btn_exit2 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.grid_SarfaslHaiBestankar1 = new Janus.Windows.GridEX.GridEX();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.btn_removeGroup = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.lbl_sarfaslhaiBestankar = new System.Windows.Forms.Label();
            this.btn_save = new Janus.Windows.EditControls.UIButton();
            this.txt_EditGrouptitle = new System.Windows.Forms.TextBox();
            this.grid_SarfaslHaiBedehkar2 = new Janus.Windows.GridEX.GridEX();
            this.lbl_editgrouptitle = new System.Windows.Forms.Label();
            this.grid_SarfaslHaiBestankar2 = new Janus.Windows.GridEX.GridEX();
            this.lbl_SarfaslBedehkar = new System.Windows.Forms.Label();
            this.lbl_GroupTitle = new System.Windows.Forms.Label();
            this.cmb_GroupNames = new Janus.Windows.EditControls.UIComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBedehkar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBestankar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBedehkar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBestankar2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_GroupTitleNew
            // 
            this.lbl_GroupTitleNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_GroupTitleNew.AutoSize = true;
            this.lbl_GroupTitleNew.Location = new System.Drawing.Point(784, 19);
            this.lbl_GroupTitleNew.Name = "lbl_GroupTitleNew";
            this.lbl_GroupTitleNew.Size = new System.Drawing.Size(82, 16);
            this.lbl_GroupTitleNew.TabIndex = 0;
            this.lbl_GroupTitleNew.Text = "عنوان تمپلت:";
            // 
            // txt_GroupTitleNew
            // 
            this.txt_GroupTitleNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_GroupTitleNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_GroupTitleNew.Location = new System.Drawing.Point(495, 39);
            this.txt_GroupTitleNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_GroupTitleNew.MaxLength = 50;
            this.txt_GroupTitleNew.Name = "txt_GroupTitleNew";
            this.txt_GroupTitleNew.Size = new System.Drawing.Size(371, 23);
            this.txt_GroupTitleNew.TabIndex = 1;
            this.txt_GroupTitleNew.Tag = "lbl_GroupTitleNew,se";
            this.txt_GroupTitleNew.Enter += new System.EventHandler(this.txt_GroupTitleNew_Enter);
            this.txt_GroupTitleNew.Leave += new System.EventHandler(this.txt_GroupTitleNew_Leave);
            // 
            // grid_SarfaslHaiBedehkar1
            // 
            this.grid_SarfaslHaiBedehkar1.AllowColumnDrag = false;
            this.grid_SarfaslHaiBedehkar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grid_SarfaslHaiBedehkar1_DesignTimeLayout.LayoutString = resources.GetString("grid_SarfaslHaiBedehkar1_DesignTimeLayout.LayoutString");
            this.grid_SarfaslHaiBedehkar1.DesignTimeLayout = grid_SarfaslHaiBedehkar1_DesignTimeLayout;
            this.grid_SarfaslHaiBedehkar1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_SarfaslHaiBedehkar1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_SarfaslHaiBedehkar1.GroupByBoxVisible = false;
            this.grid_SarfaslHaiBedehkar1.Location = new System.Drawing.Point(449, 90);
            this.grid_SarfaslHaiBedehkar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_SarfaslHaiBedehkar1.Name = "grid_SarfaslHaiBedehkar1";
            this.grid_SarfaslHaiBedehkar1.Size = new System.Drawing.Size(437, 495);
            this.grid_SarfaslHaiBedehkar1.TabIndex = 2;
            this.grid_SarfaslHaiBedehkar1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_SarfaslHaiBedehkar1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_SarfaslHaiBedehkar1_MouseClick);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(705, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "سر فصل های مرتبط بدهکار:";
            // 
            // btn_saveNewGroup
            // 
            this.btn_saveNewGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_saveNewGroup.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_saveNewGroup.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_saveNewGroup.Location = new System.Drawing.Point(817, 587);
            this.btn_saveNewGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_saveNewGroup.Name = "btn_saveNewGroup";
            this.btn_saveNewGroup.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_saveNewGroup.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_saveNewGroup.Size = new System.Drawing.Size(70, 74);
            this.btn_saveNewGroup.TabIndex = 4;
            this.btn_saveNewGroup.Tag = "sa";
            this.btn_saveNewGroup.Text = "ذخیره";
            this.btn_saveNewGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_saveNewGroup.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_exit2
            // 
            this.btn_exit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit2.Location = new System.Drawing.Point(747, 587);
            this.btn_exit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_exit2.Name = "btn_exit2";
            this.btn_exit2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit2.Size = new System.Drawing.Size(70, 74);
            this.btn_exit2.TabIndex = 5;
            this.btn_exit2.Tag = "ex";
            this.btn_exit2.Text = "خروج";
            this.btn_exit2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(245, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(172, 16);
            this.label3.TabIndex = 7;
            this.label3.Text = "سر فصل های مرتبط بستانکار:";
            // 
            // grid_SarfaslHaiBestankar1
            // 
            this.grid_SarfaslHaiBestankar1.AllowColumnDrag = false;
            this.grid_SarfaslHaiBestankar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            grid_SarfaslHaiBestankar1_DesignTimeLayout.LayoutString = resources.GetString("grid_SarfaslHaiBestankar1_DesignTimeLayout.LayoutString");
            this.grid_SarfaslHaiBestankar1.DesignTimeLayout = grid_SarfaslHaiBestankar1_DesignTimeLayout;
            this.grid_SarfaslHaiBestankar1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_SarfaslHaiBestankar1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_SarfaslHaiBestankar1.GroupByBoxVisible = false;
            this.grid_SarfaslHaiBestankar1.Location = new System.Drawing.Point(5, 90);
            this.grid_SarfaslHaiBestankar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_SarfaslHaiBestankar1.Name = "grid_SarfaslHaiBestankar1";
            this.grid_SarfaslHaiBestankar1.Size = new System.Drawing.Size(437, 495);
            this.grid_SarfaslHaiBestankar1.TabIndex = 6;
            this.grid_SarfaslHaiBestankar1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_SarfaslHaiBestankar1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_SarfaslHaiBestankar1_MouseClick);
            // 
            // uiTab1
            // 
            this.uiTab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTab1.Location = new System.Drawing.Point(14, 7);
            this.uiTab1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiTab1.Size = new System.Drawing.Size(896, 692);
            this.uiTab1.TabIndex = 8;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.uiTab1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiTabPage1.Controls.Add(this.btn_help);
            this.uiTabPage1.Controls.Add(this.lbl_GroupTitleNew);
            this.uiTabPage1.Controls.Add(this.label3);
            this.uiTabPage1.Controls.Add(this.txt_GroupTitleNew);
            this.uiTabPage1.Controls.Add(this.grid_SarfaslHaiBestankar1);
            this.uiTabPage1.Controls.Add(this.grid_SarfaslHaiBedehkar1);
            this.uiTabPage1.Controls.Add(this.btn_exit2);
            this.uiTabPage1.Controls.Add(this.label2);
            this.uiTabPage1.Controls.Add(this.btn_saveNewGroup);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(894, 667);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تعریف تمپلت جدید";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(5, 587);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 9;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.cmb_GroupNames);
            this.uiTabPage2.Controls.Add(this.btn_removeGroup);
            this.uiTabPage2.Controls.Add(this.btn_exit);
            this.uiTabPage2.Controls.Add(this.lbl_sarfaslhaiBestankar);
            this.uiTabPage2.Controls.Add(this.btn_save);
            this.uiTabPage2.Controls.Add(this.txt_EditGrouptitle);
            this.uiTabPage2.Controls.Add(this.grid_SarfaslHaiBedehkar2);
            this.uiTabPage2.Controls.Add(this.lbl_editgrouptitle);
            this.uiTabPage2.Controls.Add(this.grid_SarfaslHaiBestankar2);
            this.uiTabPage2.Controls.Add(this.lbl_SarfaslBedehkar);
            this.uiTabPage2.Controls.Add(this.lbl_GroupTitle);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 24);
            this.uiTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(894, 667);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "ویرایش تمپلت های تعریف شده";
            this.uiTabPage2.Click += new System.EventHandler(this.uiTabPage2_Click);
            // 
            // btn_removeGroup
            // 
            this.btn_removeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_removeGroup.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_removeGroup.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_removeGroup.Location = new System.Drawing.Point(747, 586);
            this.btn_removeGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_removeGroup.Name = "btn_removeGroup";
            this.btn_removeGroup.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_removeGroup.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_removeGroup.Size = new System.Drawing.Size(70, 74);
            this.btn_removeGroup.TabIndex = 13;
            this.btn_removeGroup.Tag = "de";
            this.btn_removeGroup.Text = "حذف";
            this.btn_removeGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_removeGroup.Click += new System.EventHandler(this.button5_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(677, 586);
            this.btn_exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(70, 74);
            this.btn_exit.TabIndex = 10;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // lbl_sarfaslhaiBestankar
            // 
            this.lbl_sarfaslhaiBestankar.AutoSize = true;
            this.lbl_sarfaslhaiBestankar.Location = new System.Drawing.Point(245, 65);
            this.lbl_sarfaslhaiBestankar.Name = "lbl_sarfaslhaiBestankar";
            this.lbl_sarfaslhaiBestankar.Size = new System.Drawing.Size(172, 16);
            this.lbl_sarfaslhaiBestankar.TabIndex = 12;
            this.lbl_sarfaslhaiBestankar.Text = "سر فصل های مرتبط بستانکار:";
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_save.Location = new System.Drawing.Point(817, 586);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_save.Size = new System.Drawing.Size(70, 74);
            this.btn_save.TabIndex = 9;
            this.btn_save.Tag = "sa";
            this.btn_save.Text = "ذخیره";
            this.btn_save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_save.Click += new System.EventHandler(this.button4_Click);
            // 
            // txt_EditGrouptitle
            // 
            this.txt_EditGrouptitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_EditGrouptitle.Location = new System.Drawing.Point(44, 37);
            this.txt_EditGrouptitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_EditGrouptitle.MaxLength = 50;
            this.txt_EditGrouptitle.Name = "txt_EditGrouptitle";
            this.txt_EditGrouptitle.Size = new System.Drawing.Size(373, 23);
            this.txt_EditGrouptitle.TabIndex = 3;
            this.txt_EditGrouptitle.Tag = "lbl_editgrouptitle,se";
            this.txt_EditGrouptitle.Enter += new System.EventHandler(this.txt_EditGrouptitle_Enter);
            this.txt_EditGrouptitle.Leave += new System.EventHandler(this.txt_EditGrouptitle_Leave);
            // 
            // grid_SarfaslHaiBedehkar2
            // 
            this.grid_SarfaslHaiBedehkar2.AllowColumnDrag = false;
            this.grid_SarfaslHaiBedehkar2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            grid_SarfaslHaiBedehkar2_DesignTimeLayout.LayoutString = resources.GetString("grid_SarfaslHaiBedehkar2_DesignTimeLayout.LayoutString");
            this.grid_SarfaslHaiBedehkar2.DesignTimeLayout = grid_SarfaslHaiBedehkar2_DesignTimeLayout;
            this.grid_SarfaslHaiBedehkar2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_SarfaslHaiBedehkar2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_SarfaslHaiBedehkar2.GroupByBoxVisible = false;
            this.grid_SarfaslHaiBedehkar2.Location = new System.Drawing.Point(449, 89);
            this.grid_SarfaslHaiBedehkar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_SarfaslHaiBedehkar2.Name = "grid_SarfaslHaiBedehkar2";
            this.grid_SarfaslHaiBedehkar2.Size = new System.Drawing.Size(437, 485);
            this.grid_SarfaslHaiBedehkar2.TabIndex = 11;
            this.grid_SarfaslHaiBedehkar2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_SarfaslHaiBedehkar2.Click += new System.EventHandler(this.grid_SarfaslHaiBedehkar2_Click);
            this.grid_SarfaslHaiBedehkar2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_SarfaslHaiBedehkar2_MouseClick);
            // 
            // lbl_editgrouptitle
            // 
            this.lbl_editgrouptitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_editgrouptitle.AutoSize = true;
            this.lbl_editgrouptitle.Location = new System.Drawing.Point(293, 14);
            this.lbl_editgrouptitle.Name = "lbl_editgrouptitle";
            this.lbl_editgrouptitle.Size = new System.Drawing.Size(124, 16);
            this.lbl_editgrouptitle.TabIndex = 2;
            this.lbl_editgrouptitle.Text = "ویرایش عنوان تمپلت:";
            // 
            // grid_SarfaslHaiBestankar2
            // 
            this.grid_SarfaslHaiBestankar2.AllowColumnDrag = false;
            this.grid_SarfaslHaiBestankar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            grid_SarfaslHaiBestankar2_DesignTimeLayout.LayoutString = resources.GetString("grid_SarfaslHaiBestankar2_DesignTimeLayout.LayoutString");
            this.grid_SarfaslHaiBestankar2.DesignTimeLayout = grid_SarfaslHaiBestankar2_DesignTimeLayout;
            this.grid_SarfaslHaiBestankar2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grid_SarfaslHaiBestankar2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.grid_SarfaslHaiBestankar2.GroupByBoxVisible = false;
            this.grid_SarfaslHaiBestankar2.Location = new System.Drawing.Point(5, 89);
            this.grid_SarfaslHaiBestankar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grid_SarfaslHaiBestankar2.Name = "grid_SarfaslHaiBestankar2";
            this.grid_SarfaslHaiBestankar2.Size = new System.Drawing.Size(437, 485);
            this.grid_SarfaslHaiBestankar2.TabIndex = 9;
            this.grid_SarfaslHaiBestankar2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.grid_SarfaslHaiBestankar2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridEX4_FormattingRow);
            this.grid_SarfaslHaiBestankar2.Click += new System.EventHandler(this.grid_SarfaslHaiBestankar2_Click);
            this.grid_SarfaslHaiBestankar2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_SarfaslHaiBestankar2_MouseClick);
            // 
            // lbl_SarfaslBedehkar
            // 
            this.lbl_SarfaslBedehkar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_SarfaslBedehkar.AutoSize = true;
            this.lbl_SarfaslBedehkar.Location = new System.Drawing.Point(702, 65);
            this.lbl_SarfaslBedehkar.Name = "lbl_SarfaslBedehkar";
            this.lbl_SarfaslBedehkar.Size = new System.Drawing.Size(161, 16);
            this.lbl_SarfaslBedehkar.TabIndex = 10;
            this.lbl_SarfaslBedehkar.Text = "سر فصل های مرتبط بدهکار:";
            // 
            // lbl_GroupTitle
            // 
            this.lbl_GroupTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_GroupTitle.AutoSize = true;
            this.lbl_GroupTitle.Location = new System.Drawing.Point(781, 14);
            this.lbl_GroupTitle.Name = "lbl_GroupTitle";
            this.lbl_GroupTitle.Size = new System.Drawing.Size(82, 16);
            this.lbl_GroupTitle.TabIndex = 0;
            this.lbl_GroupTitle.Text = "عنوان تمپلت:";
            // 
            // cmb_GroupNames
            // 
            this.cmb_GroupNames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_GroupNames.Location = new System.Drawing.Point(607, 37);
            this.cmb_GroupNames.Name = "cmb_GroupNames";
            this.cmb_GroupNames.Size = new System.Drawing.Size(256, 23);
            this.cmb_GroupNames.TabIndex = 14;
            this.cmb_GroupNames.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.cmb_GroupNames.Enter += new System.EventHandler(this.cmb_GroupNames_Enter);
            this.cmb_GroupNames.Leave += new System.EventHandler(this.cmb_GroupNames_Leave);
            // 
            // frm_GroupsOfKOL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 705);
            this.Controls.Add(this.uiTab1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "frm_GroupsOfKOL";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تمپلت سند ارتیکل ساده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_GroupsOfKOL_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_GroupsOfKOL_FormClosed);
            this.Load += new System.EventHandler(this.frm_GroupsOfKOL_Load);
            this.Resize += new System.EventHandler(this.frm_GroupsOfKOL_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBedehkar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBestankar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage1.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBedehkar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_SarfaslHaiBestankar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_GroupTitleNew;
        private System.Windows.Forms.TextBox txt_GroupTitleNew;
        private Janus.Windows.GridEX.GridEX grid_SarfaslHaiBedehkar1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_saveNewGroup;
        private Janus.Windows.EditControls.UIButton btn_exit2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.GridEX grid_SarfaslHaiBestankar1;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private System.Windows.Forms.Label lbl_GroupTitle;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private System.Windows.Forms.Label lbl_sarfaslhaiBestankar;
        private Janus.Windows.EditControls.UIButton btn_save;
        private System.Windows.Forms.TextBox txt_EditGrouptitle;
        private Janus.Windows.GridEX.GridEX grid_SarfaslHaiBedehkar2;
        private System.Windows.Forms.Label lbl_editgrouptitle;
        private Janus.Windows.GridEX.GridEX grid_SarfaslHaiBestankar2;
        private System.Windows.Forms.Label lbl_SarfaslBedehkar;
        private Janus.Windows.EditControls.UIButton btn_removeGroup;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIComboBox cmb_GroupNames;
    }
}
