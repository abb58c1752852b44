namespace CYVELIN
{
    partial class deleted_sanad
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
            Janus.Windows.GridEX.GridEXLayout dg_deletedsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deleted_sanad));
            Janus.Windows.GridEX.GridEXLayout dg_mainfprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_naghd_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_chk_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_havale_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.gbx_deletedsanad = new System.Windows.Forms.GroupBox();
            this.dg_deletedsanad = new Janus.Windows.GridEX.GridEX();
            this.gbx_mainfprc = new System.Windows.Forms.GroupBox();
            this.dg_mainfprc = new Janus.Windows.GridEX.GridEX();
            this.gbx_naghd = new System.Windows.Forms.GroupBox();
            this.dg_naghd = new Janus.Windows.GridEX.GridEX();
            this.gbx_chk = new System.Windows.Forms.GroupBox();
            this.dg_chk = new Janus.Windows.GridEX.GridEX();
            this.gbx_havale = new System.Windows.Forms.GroupBox();
            this.dg_havale = new Janus.Windows.GridEX.GridEX();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_kala = new Janus.Windows.GridEX.EditControls.EditBox();
            this.id_kala = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_iduser = new Janus.Windows.EditControls.UIComboBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ntb_az_sanad = new System.Windows.Forms.TextBox();
            this.ntb_ta_sanad = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.az_dat2 = new System.Windows.Forms.TextBox();
            this.ta_dat2 = new System.Windows.Forms.TextBox();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.t21 = new System.Windows.Forms.TextBox();
            this.t22 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.gbx_deletedsanad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_deletedsanad)).BeginInit();
            this.gbx_mainfprc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_mainfprc)).BeginInit();
            this.gbx_naghd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghd)).BeginInit();
            this.gbx_chk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk)).BeginInit();
            this.gbx_havale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_deletedsanad
            // 
            this.gbx_deletedsanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_deletedsanad.Controls.Add(this.dg_deletedsanad);
            this.gbx_deletedsanad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx_deletedsanad.Location = new System.Drawing.Point(6, 122);
            this.gbx_deletedsanad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_deletedsanad.Name = "gbx_deletedsanad";
            this.gbx_deletedsanad.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_deletedsanad.Size = new System.Drawing.Size(910, 188);
            this.gbx_deletedsanad.TabIndex = 4;
            this.gbx_deletedsanad.TabStop = false;
            this.gbx_deletedsanad.Text = "ليست ثبت هاي حذف شده";
            // 
            // dg_deletedsanad
            // 
            this.dg_deletedsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_deletedsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_deletedsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_deletedsanad_DesignTimeLayout.LayoutString");
            this.dg_deletedsanad.DesignTimeLayout = dg_deletedsanad_DesignTimeLayout;
            this.dg_deletedsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_deletedsanad.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_deletedsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_deletedsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_deletedsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_deletedsanad.GroupByBoxVisible = false;
            this.dg_deletedsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_deletedsanad.Location = new System.Drawing.Point(3, 23);
            this.dg_deletedsanad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_deletedsanad.Name = "dg_deletedsanad";
            this.dg_deletedsanad.RecordNavigator = true;
            this.dg_deletedsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_deletedsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_deletedsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_deletedsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_deletedsanad.Size = new System.Drawing.Size(903, 161);
            this.dg_deletedsanad.TabIndex = 0;
            this.dg_deletedsanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_deletedsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_deletedsanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_deletedsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_KeyDown);
            this.dg_deletedsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            // 
            // gbx_mainfprc
            // 
            this.gbx_mainfprc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_mainfprc.Controls.Add(this.dg_mainfprc);
            this.gbx_mainfprc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx_mainfprc.Location = new System.Drawing.Point(6, 314);
            this.gbx_mainfprc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_mainfprc.Name = "gbx_mainfprc";
            this.gbx_mainfprc.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_mainfprc.Size = new System.Drawing.Size(911, 156);
            this.gbx_mainfprc.TabIndex = 5;
            this.gbx_mainfprc.TabStop = false;
            this.gbx_mainfprc.Text = "اطلاعات خريد وفروش";
            // 
            // dg_mainfprc
            // 
            this.dg_mainfprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_mainfprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_mainfprc_DesignTimeLayout.LayoutString = resources.GetString("dg_mainfprc_DesignTimeLayout.LayoutString");
            this.dg_mainfprc.DesignTimeLayout = dg_mainfprc_DesignTimeLayout;
            this.dg_mainfprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mainfprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mainfprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_mainfprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mainfprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_mainfprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_mainfprc.GroupByBoxVisible = false;
            this.dg_mainfprc.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_mainfprc.Location = new System.Drawing.Point(3, 23);
            this.dg_mainfprc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_mainfprc.Name = "dg_mainfprc";
            this.dg_mainfprc.RecordNavigator = true;
            this.dg_mainfprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_mainfprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_mainfprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_mainfprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_mainfprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_mainfprc.Size = new System.Drawing.Size(904, 129);
            this.dg_mainfprc.TabIndex = 0;
            this.dg_mainfprc.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_mainfprc.TableSpacing = 0;
            this.dg_mainfprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_mainfprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_mainfprc_KeyDown);
            this.dg_mainfprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_mainfprc_MouseClick);
            // 
            // gbx_naghd
            // 
            this.gbx_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_naghd.Controls.Add(this.dg_naghd);
            this.gbx_naghd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx_naghd.Location = new System.Drawing.Point(6, 468);
            this.gbx_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_naghd.Name = "gbx_naghd";
            this.gbx_naghd.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_naghd.Size = new System.Drawing.Size(401, 160);
            this.gbx_naghd.TabIndex = 7;
            this.gbx_naghd.TabStop = false;
            this.gbx_naghd.Text = "اطلاعات حسابداري ";
            // 
            // dg_naghd
            // 
            this.dg_naghd.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_naghd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_naghd_DesignTimeLayout.LayoutString = resources.GetString("dg_naghd_DesignTimeLayout.LayoutString");
            this.dg_naghd.DesignTimeLayout = dg_naghd_DesignTimeLayout;
            this.dg_naghd.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_naghd.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_naghd.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghd.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_naghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_naghd.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_naghd.GroupByBoxVisible = false;
            this.dg_naghd.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_naghd.Location = new System.Drawing.Point(3, 23);
            this.dg_naghd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_naghd.Name = "dg_naghd";
            this.dg_naghd.RecordNavigator = true;
            this.dg_naghd.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
            this.dg_naghd.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghd.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_naghd.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghd.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_naghd.Size = new System.Drawing.Size(394, 133);
            this.dg_naghd.TabIndex = 0;
            this.dg_naghd.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_naghd.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_naghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghd_KeyDown);
            this.dg_naghd.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_MouseClick);
            // 
            // gbx_chk
            // 
            this.gbx_chk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_chk.Controls.Add(this.dg_chk);
            this.gbx_chk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbx_chk.Location = new System.Drawing.Point(414, 468);
            this.gbx_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_chk.Name = "gbx_chk";
            this.gbx_chk.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_chk.Size = new System.Drawing.Size(503, 160);
            this.gbx_chk.TabIndex = 6;
            this.gbx_chk.TabStop = false;
            this.gbx_chk.Text = "اطلاعات چك";
            // 
            // dg_chk
            // 
            this.dg_chk.AllowCardSizing = false;
            this.dg_chk.AllowColumnDrag = false;
            this.dg_chk.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_chk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_chk_DesignTimeLayout.LayoutString = resources.GetString("dg_chk_DesignTimeLayout.LayoutString");
            this.dg_chk.DesignTimeLayout = dg_chk_DesignTimeLayout;
            this.dg_chk.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_chk.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_chk.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_chk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_chk.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_chk.GroupByBoxVisible = false;
            this.dg_chk.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_chk.Location = new System.Drawing.Point(3, 23);
            this.dg_chk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_chk.Name = "dg_chk";
            this.dg_chk.RecordNavigator = true;
            this.dg_chk.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_chk.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_chk.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_chk.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_chk.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_chk.Size = new System.Drawing.Size(496, 133);
            this.dg_chk.TabIndex = 0;
            this.dg_chk.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_chk.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_chk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_chk_KeyDown);
            this.dg_chk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_chk_MouseClick);
            // 
            // gbx_havale
            // 
            this.gbx_havale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_havale.Controls.Add(this.dg_havale);
            this.gbx_havale.Location = new System.Drawing.Point(6, 682);
            this.gbx_havale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_havale.Name = "gbx_havale";
            this.gbx_havale.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_havale.Size = new System.Drawing.Size(17, 12);
            this.gbx_havale.TabIndex = 4;
            this.gbx_havale.TabStop = false;
            this.gbx_havale.Text = "اطلاعات حواله ها";
            // 
            // dg_havale
            // 
            this.dg_havale.AllowCardSizing = false;
            this.dg_havale.AllowColumnDrag = false;
            this.dg_havale.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_havale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            dg_havale_DesignTimeLayout.LayoutString = resources.GetString("dg_havale_DesignTimeLayout.LayoutString");
            this.dg_havale.DesignTimeLayout = dg_havale_DesignTimeLayout;
            this.dg_havale.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_havale.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_havale.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_havale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_havale.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_havale.GroupByBoxVisible = false;
            this.dg_havale.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_havale.Location = new System.Drawing.Point(3, 23);
            this.dg_havale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_havale.Name = "dg_havale";
            this.dg_havale.RecordNavigator = true;
            this.dg_havale.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_havale.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_havale.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_havale.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_havale.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_havale.Size = new System.Drawing.Size(10, 0);
            this.dg_havale.TabIndex = 0;
            this.dg_havale.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_havale.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_havale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(773, 633);
            this.btn_exit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(70, 74);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_exit.TabIndex = 9;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(843, 633);
            this.btn_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(70, 74);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 8;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(78, 25);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 20);
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "فقط فاکتورها";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox1_KeyDown);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.tb_kala);
            this.uiGroupBox2.Controls.Add(this.id_kala);
            this.uiGroupBox2.Controls.Add(this.label7);
            this.uiGroupBox2.Controls.Add(this.label17);
            this.uiGroupBox2.Controls.Add(this.cmb_iduser);
            this.uiGroupBox2.Controls.Add(this.checkBox1);
            this.uiGroupBox2.Controls.Add(this.uiButton1);
            this.uiGroupBox2.Location = new System.Drawing.Point(12, 15);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(359, 105);
            this.uiGroupBox2.TabIndex = 3;
            this.uiGroupBox2.Text = "سایر";
            // 
            // tb_kala
            // 
            this.tb_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_kala.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_kala.Location = new System.Drawing.Point(87, 59);
            this.tb_kala.Name = "tb_kala";
            this.tb_kala.Size = new System.Drawing.Size(191, 23);
            this.tb_kala.TabIndex = 235;
            this.tb_kala.ButtonClick += new System.EventHandler(this.tb_kala_ButtonClick);
            this.tb_kala.Enter += new System.EventHandler(this.tb_kala_Enter);
            this.tb_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_kala_KeyDown);
            this.tb_kala.Leave += new System.EventHandler(this.tb_kala_Leave);
            // 
            // id_kala
            // 
            this.id_kala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.id_kala.Enabled = false;
            this.id_kala.Location = new System.Drawing.Point(11, 16);
            this.id_kala.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.id_kala.MaxLength = 9;
            this.id_kala.Name = "id_kala";
            this.id_kala.ReadOnly = true;
            this.id_kala.Size = new System.Drawing.Size(28, 23);
            this.id_kala.TabIndex = 2;
            this.id_kala.Tag = "label1,se";
            this.id_kala.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(285, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 16);
            this.label7.TabIndex = 234;
            this.label7.Text = "شامل کالا:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(285, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 16);
            this.label17.TabIndex = 232;
            this.label17.Text = "نام کاربر:";
            // 
            // cmb_iduser
            // 
            this.cmb_iduser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_iduser.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_iduser.Location = new System.Drawing.Point(180, 23);
            this.cmb_iduser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_iduser.Name = "cmb_iduser";
            this.cmb_iduser.Size = new System.Drawing.Size(99, 23);
            this.cmb_iduser.TabIndex = 0;
            this.cmb_iduser.Tag = "label17,se";
            this.cmb_iduser.Enter += new System.EventHandler(this.cmb_iduser_Enter);
            this.cmb_iduser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_iduser_KeyDown);
            this.cmb_iduser.Leave += new System.EventHandler(this.cmb_iduser_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(9, 43);
            this.uiButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(59, 49);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 12;
            this.uiButton1.Tag = "sh";
            this.uiButton1.Text = "مشاهده";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tb_az_date);
            this.groupBox2.Controls.Add(this.tb_ta_date);
            this.groupBox2.Location = new System.Drawing.Point(736, 14);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Size = new System.Drawing.Size(178, 107);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاریخ حذف";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(122, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "تا تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(118, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(10, 20);
            this.tb_az_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(100, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.TextChanged += new System.EventHandler(this.tb_az_date_TextChanged);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(10, 62);
            this.tb_ta_date.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(100, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Location = new System.Drawing.Point(377, 16);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(152, 105);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره پیگیری";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(83, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = " از شماره:";
            // 
            // ntb_az_sanad
            // 
            this.ntb_az_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_az_sanad.Location = new System.Drawing.Point(15, 20);
            this.ntb_az_sanad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ntb_az_sanad.MaxLength = 9;
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new System.Drawing.Size(61, 23);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.Enter += new System.EventHandler(this.ntb_az_sanad_Enter);
            this.ntb_az_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_az_sanad_KeyDown);
            this.ntb_az_sanad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_az_sanad_KeyPress);
            this.ntb_az_sanad.Leave += new System.EventHandler(this.ntb_az_sanad_Leave);
            // 
            // ntb_ta_sanad
            // 
            this.ntb_ta_sanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Location = new System.Drawing.Point(15, 62);
            this.ntb_ta_sanad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ntb_ta_sanad.MaxLength = 9;
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new System.Drawing.Size(61, 23);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.Enter += new System.EventHandler(this.ntb_ta_sanad_Enter);
            this.ntb_ta_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ta_sanad_KeyDown);
            this.ntb_ta_sanad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_ta_sanad_KeyPress);
            this.ntb_ta_sanad.Leave += new System.EventHandler(this.ntb_ta_sanad_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.az_dat2);
            this.groupBox3.Controls.Add(this.ta_dat2);
            this.groupBox3.Location = new System.Drawing.Point(544, 16);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox3.Size = new System.Drawing.Size(178, 105);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاریخ ثبت";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(122, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 16);
            this.label5.TabIndex = 5;
            this.label5.Text = "تا تاريخ:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(118, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 16);
            this.label6.TabIndex = 4;
            this.label6.Text = " از تاريخ:";
            // 
            // az_dat2
            // 
            this.az_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.az_dat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.az_dat2.Location = new System.Drawing.Point(10, 20);
            this.az_dat2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.az_dat2.MaxLength = 10;
            this.az_dat2.Name = "az_dat2";
            this.az_dat2.Size = new System.Drawing.Size(100, 23);
            this.az_dat2.TabIndex = 0;
            this.az_dat2.Tag = "label6,se";
            this.az_dat2.Enter += new System.EventHandler(this.az_dat2_Enter);
            this.az_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.az_dat2.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // ta_dat2
            // 
            this.ta_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ta_dat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ta_dat2.Location = new System.Drawing.Point(10, 62);
            this.ta_dat2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ta_dat2.MaxLength = 10;
            this.ta_dat2.Name = "ta_dat2";
            this.ta_dat2.Size = new System.Drawing.Size(100, 23);
            this.ta_dat2.TabIndex = 1;
            this.ta_dat2.Tag = "label5,se";
            this.ta_dat2.Enter += new System.EventHandler(this.ta_dat2_Enter);
            this.ta_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            this.ta_dat2.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.Location = new System.Drawing.Point(399, 682);
            this.t1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t1.Name = "t1";
            this.t1.ReadOnly = true;
            this.t1.Size = new System.Drawing.Size(31, 23);
            this.t1.TabIndex = 2;
            this.t1.Visible = false;
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.Location = new System.Drawing.Point(399, 682);
            this.t2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t2.Name = "t2";
            this.t2.ReadOnly = true;
            this.t2.Size = new System.Drawing.Size(31, 23);
            this.t2.TabIndex = 13;
            this.t2.Visible = false;
            // 
            // t21
            // 
            this.t21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t21.Location = new System.Drawing.Point(399, 682);
            this.t21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t21.Name = "t21";
            this.t21.ReadOnly = true;
            this.t21.Size = new System.Drawing.Size(31, 23);
            this.t21.TabIndex = 14;
            this.t21.Visible = false;
            this.t21.Enter += new System.EventHandler(this.t21_Enter);
            this.t21.Leave += new System.EventHandler(this.t21_Leave);
            // 
            // t22
            // 
            this.t22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.t22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t22.Location = new System.Drawing.Point(399, 654);
            this.t22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t22.Name = "t22";
            this.t22.ReadOnly = true;
            this.t22.Size = new System.Drawing.Size(31, 23);
            this.t22.TabIndex = 15;
            this.t22.Visible = false;
            this.t22.Enter += new System.EventHandler(this.t22_Enter);
            this.t22.Leave += new System.EventHandler(this.t22_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(9, 633);
            this.btn_help.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(70, 74);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // deleted_sanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(924, 711);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.t22);
            this.Controls.Add(this.t21);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.gbx_havale);
            this.Controls.Add(this.gbx_chk);
            this.Controls.Add(this.gbx_naghd);
            this.Controls.Add(this.gbx_mainfprc);
            this.Controls.Add(this.gbx_deletedsanad);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "deleted_sanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست ثبتهای حذف شده";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.deleted_sanad_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.deleted_sanad_FormClosed);
            this.Load += new System.EventHandler(this.deleted_sanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deleted_sanad_KeyDown);
            this.Resize += new System.EventHandler(this.deleted_sanad_Resize);
            this.gbx_deletedsanad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_deletedsanad)).EndInit();
            this.gbx_mainfprc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_mainfprc)).EndInit();
            this.gbx_naghd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghd)).EndInit();
            this.gbx_chk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_chk)).EndInit();
            this.gbx_havale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_havale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbx_deletedsanad;
        private System.Windows.Forms.GroupBox gbx_mainfprc;
        private System.Windows.Forms.GroupBox gbx_naghd;
        private System.Windows.Forms.GroupBox gbx_chk;
        private System.Windows.Forms.GroupBox gbx_havale;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.GridEX.GridEX dg_deletedsanad;
        private Janus.Windows.GridEX.GridEX dg_mainfprc;
        private Janus.Windows.GridEX.GridEX dg_naghd;
        private Janus.Windows.GridEX.GridEX dg_chk;
        private Janus.Windows.GridEX.GridEX dg_havale;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.CheckBox checkBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.EditControls.UIComboBox cmb_iduser;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_ta_date;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ntb_az_sanad;
        private System.Windows.Forms.TextBox ntb_ta_sanad;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox az_dat2;
        private System.Windows.Forms.TextBox ta_dat2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.TextBox t21;
        private System.Windows.Forms.TextBox t22;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox id_kala;
        private Janus.Windows.GridEX.EditControls.EditBox tb_kala;
    }
}
