namespace CYVELIN
{
    partial class frmsabtarea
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.gbx_sabt_area = new System.Windows.Forms.GroupBox();
            this.tb_precod_area = new System.Windows.Forms.TextBox();
            this.lb_precod_area = new System.Windows.Forms.Label();
            this.btn_sabt = new Janus.Windows.EditControls.UIButton();
            this.nupd_areacod = new System.Windows.Forms.NumericUpDown();
            this.lb_areacod = new System.Windows.Forms.Label();
            this.tb_areaname = new System.Windows.Forms.TextBox();
            this.lb_areanam = new System.Windows.Forms.Label();
            this.gbx_sabt_maser = new System.Windows.Forms.GroupBox();
            this.tb_precod_masir = new System.Windows.Forms.TextBox();
            this.lb_precod_masir = new System.Windows.Forms.Label();
            this.btn_sabt_maser = new Janus.Windows.EditControls.UIButton();
            this.cmb_area = new Janus.Windows.EditControls.UIComboBox();
            this.lb_cmb_area = new System.Windows.Forms.Label();
            this.tb_masername = new System.Windows.Forms.TextBox();
            this.lb_masername = new System.Windows.Forms.Label();
            this.btn_enseraf_maser = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.treeview_area = new System.Windows.Forms.TreeView();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_edit_sabt_ma = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_edit_sabt = new Janus.Windows.EditControls.UIComboBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_del_masir = new Janus.Windows.EditControls.UIButton();
            this.btn_del_area = new Janus.Windows.EditControls.UIButton();
            this.gbx_sabt_area.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_areacod)).BeginInit();
            this.gbx_sabt_maser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_sabt_area
            // 
            this.gbx_sabt_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sabt_area.Controls.Add(this.tb_precod_area);
            this.gbx_sabt_area.Controls.Add(this.lb_precod_area);
            this.gbx_sabt_area.Controls.Add(this.btn_sabt);
            this.gbx_sabt_area.Controls.Add(this.nupd_areacod);
            this.gbx_sabt_area.Controls.Add(this.lb_areacod);
            this.gbx_sabt_area.Controls.Add(this.tb_areaname);
            this.gbx_sabt_area.Controls.Add(this.lb_areanam);
            this.gbx_sabt_area.Location = new System.Drawing.Point(366, 3);
            this.gbx_sabt_area.Name = "gbx_sabt_area";
            this.gbx_sabt_area.Size = new System.Drawing.Size(412, 179);
            this.gbx_sabt_area.TabIndex = 0;
            this.gbx_sabt_area.TabStop = false;
            this.gbx_sabt_area.Text = "تعريف منطقه";
            // 
            // tb_precod_area
            // 
            this.tb_precod_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_precod_area.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_precod_area.Location = new System.Drawing.Point(212, 128);
            this.tb_precod_area.Name = "tb_precod_area";
            this.tb_precod_area.Size = new System.Drawing.Size(98, 22);
            this.tb_precod_area.TabIndex = 5;
            this.tb_precod_area.Enter += new System.EventHandler(this.tb_precod_area_Enter);
            this.tb_precod_area.Leave += new System.EventHandler(this.tb_precod_area_Leave);
            // 
            // lb_precod_area
            // 
            this.lb_precod_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_precod_area.AutoSize = true;
            this.lb_precod_area.Location = new System.Drawing.Point(318, 131);
            this.lb_precod_area.Name = "lb_precod_area";
            this.lb_precod_area.Size = new System.Drawing.Size(82, 14);
            this.lb_precod_area.TabIndex = 4;
            this.lb_precod_area.Text = "پيش كد منطقه";
            // 
            // btn_sabt
            // 
            this.btn_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt.Location = new System.Drawing.Point(6, 133);
            this.btn_sabt.Name = "btn_sabt";
            this.btn_sabt.Size = new System.Drawing.Size(75, 40);
            this.btn_sabt.TabIndex = 6;
            this.btn_sabt.Tag = "sa";
            this.btn_sabt.Text = "ثبت";
            this.btn_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sabt.Click += new System.EventHandler(this.btn_sabt_Click);
            // 
            // nupd_areacod
            // 
            this.nupd_areacod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nupd_areacod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nupd_areacod.DecimalPlaces = 1;
            this.nupd_areacod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nupd_areacod.Location = new System.Drawing.Point(142, 82);
            this.nupd_areacod.Name = "nupd_areacod";
            this.nupd_areacod.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nupd_areacod.Size = new System.Drawing.Size(169, 22);
            this.nupd_areacod.TabIndex = 3;
            this.nupd_areacod.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupd_areacod.Enter += new System.EventHandler(this.nupd_areacod_Enter);
            this.nupd_areacod.Leave += new System.EventHandler(this.nupd_areacod_Leave);
            // 
            // lb_areacod
            // 
            this.lb_areacod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_areacod.AutoSize = true;
            this.lb_areacod.Location = new System.Drawing.Point(330, 86);
            this.lb_areacod.Name = "lb_areacod";
            this.lb_areacod.Size = new System.Drawing.Size(70, 14);
            this.lb_areacod.TabIndex = 2;
            this.lb_areacod.Text = "ضريب منطقه";
            // 
            // tb_areaname
            // 
            this.tb_areaname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_areaname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_areaname.Location = new System.Drawing.Point(142, 33);
            this.tb_areaname.Name = "tb_areaname";
            this.tb_areaname.Size = new System.Drawing.Size(169, 22);
            this.tb_areaname.TabIndex = 1;
            this.tb_areaname.Enter += new System.EventHandler(this.tb_areaname_Enter);
            this.tb_areaname.Leave += new System.EventHandler(this.tb_areaname_Leave);
            // 
            // lb_areanam
            // 
            this.lb_areanam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_areanam.AutoSize = true;
            this.lb_areanam.Location = new System.Drawing.Point(339, 36);
            this.lb_areanam.Name = "lb_areanam";
            this.lb_areanam.Size = new System.Drawing.Size(56, 14);
            this.lb_areanam.TabIndex = 0;
            this.lb_areanam.Text = "نام منطقه";
            // 
            // gbx_sabt_maser
            // 
            this.gbx_sabt_maser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sabt_maser.Controls.Add(this.tb_precod_masir);
            this.gbx_sabt_maser.Controls.Add(this.lb_precod_masir);
            this.gbx_sabt_maser.Controls.Add(this.btn_sabt_maser);
            this.gbx_sabt_maser.Controls.Add(this.cmb_area);
            this.gbx_sabt_maser.Controls.Add(this.lb_cmb_area);
            this.gbx_sabt_maser.Controls.Add(this.tb_masername);
            this.gbx_sabt_maser.Controls.Add(this.lb_masername);
            this.gbx_sabt_maser.Location = new System.Drawing.Point(365, 188);
            this.gbx_sabt_maser.Name = "gbx_sabt_maser";
            this.gbx_sabt_maser.Size = new System.Drawing.Size(412, 207);
            this.gbx_sabt_maser.TabIndex = 1;
            this.gbx_sabt_maser.TabStop = false;
            this.gbx_sabt_maser.Text = "تعريف مسير";
            // 
            // tb_precod_masir
            // 
            this.tb_precod_masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_precod_masir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_precod_masir.Location = new System.Drawing.Point(214, 123);
            this.tb_precod_masir.Name = "tb_precod_masir";
            this.tb_precod_masir.Size = new System.Drawing.Size(98, 22);
            this.tb_precod_masir.TabIndex = 6;
            this.tb_precod_masir.Enter += new System.EventHandler(this.tb_precod_masir_Enter);
            this.tb_precod_masir.Leave += new System.EventHandler(this.tb_precod_masir_Leave);
            // 
            // lb_precod_masir
            // 
            this.lb_precod_masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_precod_masir.AutoSize = true;
            this.lb_precod_masir.Location = new System.Drawing.Point(316, 126);
            this.lb_precod_masir.Name = "lb_precod_masir";
            this.lb_precod_masir.Size = new System.Drawing.Size(83, 14);
            this.lb_precod_masir.TabIndex = 5;
            this.lb_precod_masir.Text = "پيش كد مسير ";
            // 
            // btn_sabt_maser
            // 
            this.btn_sabt_maser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_sabt_maser.Location = new System.Drawing.Point(6, 161);
            this.btn_sabt_maser.Name = "btn_sabt_maser";
            this.btn_sabt_maser.Size = new System.Drawing.Size(75, 40);
            this.btn_sabt_maser.TabIndex = 0;
            this.btn_sabt_maser.Tag = "sa";
            this.btn_sabt_maser.Text = "ثبت";
            this.btn_sabt_maser.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_sabt_maser.Click += new System.EventHandler(this.btn_sabt_maser_Click);
            // 
            // cmb_area
            // 
            this.cmb_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_area.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_area.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cmb_area.Location = new System.Drawing.Point(142, 44);
            this.cmb_area.MaxDropDownItems = 15;
            this.cmb_area.Name = "cmb_area";
            this.cmb_area.Size = new System.Drawing.Size(169, 22);
            this.cmb_area.TabIndex = 1;
            this.cmb_area.Enter += new System.EventHandler(this.cmb_area_Enter);
            this.cmb_area.Leave += new System.EventHandler(this.cmb_area_Leave);
            // 
            // lb_cmb_area
            // 
            this.lb_cmb_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_cmb_area.AutoSize = true;
            this.lb_cmb_area.Location = new System.Drawing.Point(361, 45);
            this.lb_cmb_area.Name = "lb_cmb_area";
            this.lb_cmb_area.Size = new System.Drawing.Size(38, 14);
            this.lb_cmb_area.TabIndex = 0;
            this.lb_cmb_area.Text = "منطقه";
            // 
            // tb_masername
            // 
            this.tb_masername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_masername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_masername.Location = new System.Drawing.Point(142, 85);
            this.tb_masername.Name = "tb_masername";
            this.tb_masername.Size = new System.Drawing.Size(169, 22);
            this.tb_masername.TabIndex = 3;
            this.tb_masername.Enter += new System.EventHandler(this.tb_masername_Enter);
            this.tb_masername.Leave += new System.EventHandler(this.tb_masername_Leave);
            // 
            // lb_masername
            // 
            this.lb_masername.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_masername.AutoSize = true;
            this.lb_masername.Location = new System.Drawing.Point(346, 89);
            this.lb_masername.Name = "lb_masername";
            this.lb_masername.Size = new System.Drawing.Size(53, 14);
            this.lb_masername.TabIndex = 2;
            this.lb_masername.Text = "نام مسير";
            // 
            // btn_enseraf_maser
            // 
            this.btn_enseraf_maser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enseraf_maser.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_enseraf_maser.Location = new System.Drawing.Point(176, 13);
            this.btn_enseraf_maser.Name = "btn_enseraf_maser";
            this.btn_enseraf_maser.Size = new System.Drawing.Size(75, 60);
            this.btn_enseraf_maser.TabIndex = 2;
            this.btn_enseraf_maser.Tag = "ex";
            this.btn_enseraf_maser.Text = "خروج";
            this.btn_enseraf_maser.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_enseraf_maser.Click += new System.EventHandler(this.btn_enseraf_maser_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.treeview_area);
            this.panel1.Location = new System.Drawing.Point(1, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 543);
            this.panel1.TabIndex = 2;
            // 
            // treeview_area
            // 
            this.treeview_area.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeview_area.BackColor = System.Drawing.SystemColors.Window;
            this.treeview_area.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.treeview_area.HideSelection = false;
            this.treeview_area.Location = new System.Drawing.Point(4, 7);
            this.treeview_area.Name = "treeview_area";
            this.treeview_area.RightToLeftLayout = true;
            this.treeview_area.Size = new System.Drawing.Size(352, 533);
            this.treeview_area.TabIndex = 0;
            this.treeview_area.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeview_area_AfterSelect);
            this.treeview_area.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeview_area_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.cmb_edit_sabt_ma);
            this.panel2.Controls.Add(this.cmb_edit_sabt);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.gbx_sabt_area);
            this.panel2.Controls.Add(this.gbx_sabt_maser);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 568);
            this.panel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(366, 401);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(411, 24);
            this.panel4.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(36, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(350, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "برای ویرایش منطقه یا مسیر ، پس از انتخاب آن کلید F9 را فشار دهید";
            // 
            // cmb_edit_sabt_ma
            // 
            this.cmb_edit_sabt_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_edit_sabt_ma.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "ثبت";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ذخیره";
            this.cmb_edit_sabt_ma.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmb_edit_sabt_ma.Location = new System.Drawing.Point(427, 441);
            this.cmb_edit_sabt_ma.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmb_edit_sabt_ma.Name = "cmb_edit_sabt_ma";
            this.cmb_edit_sabt_ma.Size = new System.Drawing.Size(58, 22);
            this.cmb_edit_sabt_ma.TabIndex = 5;
            this.cmb_edit_sabt_ma.Visible = false;
            this.cmb_edit_sabt_ma.Enter += new System.EventHandler(this.cmb_edit_sabt_ma_Enter);
            this.cmb_edit_sabt_ma.Leave += new System.EventHandler(this.cmb_edit_sabt_ma_Leave);
            // 
            // cmb_edit_sabt
            // 
            this.cmb_edit_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_edit_sabt.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "ثبت";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "ذخیره";
            this.cmb_edit_sabt.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmb_edit_sabt.Location = new System.Drawing.Point(363, 441);
            this.cmb_edit_sabt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmb_edit_sabt.Name = "cmb_edit_sabt";
            this.cmb_edit_sabt.Size = new System.Drawing.Size(58, 22);
            this.cmb_edit_sabt.TabIndex = 6;
            this.cmb_edit_sabt.Visible = false;
            this.cmb_edit_sabt.Enter += new System.EventHandler(this.cmb_edit_sabt_Enter);
            this.cmb_edit_sabt.Leave += new System.EventHandler(this.cmb_edit_sabt_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btn_del_masir);
            this.panel3.Controls.Add(this.btn_del_area);
            this.panel3.Controls.Add(this.btn_enseraf_maser);
            this.panel3.Location = new System.Drawing.Point(369, 468);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(412, 80);
            this.panel3.TabIndex = 4;
            // 
            // btn_del_masir
            // 
            this.btn_del_masir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_masir.Location = new System.Drawing.Point(251, 13);
            this.btn_del_masir.Name = "btn_del_masir";
            this.btn_del_masir.Size = new System.Drawing.Size(75, 60);
            this.btn_del_masir.TabIndex = 1;
            this.btn_del_masir.Tag = "ed.re";
            this.btn_del_masir.Text = "حذف مسير";
            this.btn_del_masir.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_masir.Click += new System.EventHandler(this.btn_del_masir_Click);
            // 
            // btn_del_area
            // 
            this.btn_del_area.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del_area.Location = new System.Drawing.Point(326, 13);
            this.btn_del_area.Name = "btn_del_area";
            this.btn_del_area.Size = new System.Drawing.Size(75, 60);
            this.btn_del_area.TabIndex = 0;
            this.btn_del_area.Tag = "ed.re";
            this.btn_del_area.Text = "حذف منطقه";
            this.btn_del_area.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_del_area.Click += new System.EventHandler(this.btn_del_area_Click);
            // 
            // frmsabtarea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_enseraf_maser;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmsabtarea";
            this.Text = "ثبت منطقه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsabtarea_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmsabtarea_FormClosed);
            this.Load += new System.EventHandler(this.frmsabtarea_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsabtarea_KeyDown);
            this.Resize += new System.EventHandler(this.frmsabtarea_Resize);
            this.gbx_sabt_area.ResumeLayout(false);
            this.gbx_sabt_area.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupd_areacod)).EndInit();
            this.gbx_sabt_maser.ResumeLayout(false);
            this.gbx_sabt_maser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbx_sabt_area;
        private System.Windows.Forms.TextBox tb_areaname;
        private System.Windows.Forms.Label lb_areanam;
        private System.Windows.Forms.NumericUpDown nupd_areacod;
        private System.Windows.Forms.Label lb_areacod;
        private Janus.Windows.EditControls.UIButton btn_sabt;
        private System.Windows.Forms.GroupBox gbx_sabt_maser;
        private System.Windows.Forms.TextBox tb_masername;
        private System.Windows.Forms.Label lb_masername;
        private Janus.Windows.EditControls.UIButton btn_enseraf_maser;
        private Janus.Windows.EditControls.UIButton btn_sabt_maser;
        private Janus.Windows.EditControls.UIComboBox cmb_area;
        private System.Windows.Forms.Label lb_cmb_area;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TreeView treeview_area;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.TextBox tb_precod_area;
        private System.Windows.Forms.Label lb_precod_area;
        private System.Windows.Forms.TextBox tb_precod_masir;
        private System.Windows.Forms.Label lb_precod_masir;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIButton btn_del_masir;
        private Janus.Windows.EditControls.UIButton btn_del_area;
        private Janus.Windows.EditControls.UIComboBox cmb_edit_sabt;
        private Janus.Windows.EditControls.UIComboBox cmb_edit_sabt_ma;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private System.Windows.Forms.Label label3;
    }
}
