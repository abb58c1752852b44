namespace CYVELIN
{
    partial class frm_monybag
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_monybag));
            Janus.Windows.GridEX.GridEXLayout dg_prc_monybag_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_kalagroup = new CYVELIN.new_combo();
            this.cmb_kalagroup2 = new CYVELIN.new_combo();
            this.dg_prc_monybag = new Janus.Windows.GridEX.GridEX();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_per = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.chk_active = new System.Windows.Forms.CheckBox();
            this.tb_days = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_monybag)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(453, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "گروه کالا دوم:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(475, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "گروه کالا:";
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup.Location = new System.Drawing.Point(241, 20);
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.SelectedIndex = -1;
            this.cmb_kalagroup.SelectedValue = 0;
            this.cmb_kalagroup.Size = new System.Drawing.Size(201, 23);
            this.cmb_kalagroup.TabIndex = 2;
            this.cmb_kalagroup.Selectedindexchange += new System.EventHandler(this.cmb_kalagroup_Selectedindexchange);
            this.cmb_kalagroup.Enter += new System.EventHandler(this.cmb_kalagroup_Enter);
            this.cmb_kalagroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup_KeyDown);
            // 
            // cmb_kalagroup2
            // 
            this.cmb_kalagroup2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kalagroup2.Location = new System.Drawing.Point(241, 49);
            this.cmb_kalagroup2.Name = "cmb_kalagroup2";
            this.cmb_kalagroup2.SelectedIndex = -1;
            this.cmb_kalagroup2.SelectedValue = 0;
            this.cmb_kalagroup2.Size = new System.Drawing.Size(201, 23);
            this.cmb_kalagroup2.TabIndex = 3;
            this.cmb_kalagroup2.Selectedindexchange += new System.EventHandler(this.cmb_kalagroup2_Selectedindexchange);
            this.cmb_kalagroup2.Enter += new System.EventHandler(this.cmb_kalagroup2_Enter);
            this.cmb_kalagroup2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kalagroup2_KeyDown);
            // 
            // dg_prc_monybag
            // 
            this.dg_prc_monybag.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_monybag_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_monybag_DesignTimeLayout.LayoutString");
            this.dg_prc_monybag.DesignTimeLayout = dg_prc_monybag_DesignTimeLayout;
            this.dg_prc_monybag.EnterKeyBehavior = (Janus.Windows.GridEX.EnterKeyBehavior)2;
            this.dg_prc_monybag.FocusStyle = (Janus.Windows.GridEX.FocusStyle)1;
            this.dg_prc_monybag.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.dg_prc_monybag.GroupByBoxVisible = false;
            this.dg_prc_monybag.Location = new System.Drawing.Point(5, 84);
            this.dg_prc_monybag.Name = "dg_prc_monybag";
            this.dg_prc_monybag.RecordNavigator = true;
            this.dg_prc_monybag.Size = new System.Drawing.Size(773, 375);
            this.dg_prc_monybag.TabIndex = 6;
            this.dg_prc_monybag.VisualStyle = (Janus.Windows.GridEX.VisualStyle)4;
            this.dg_prc_monybag.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_monybag_CellValueChanged);
            this.dg_prc_monybag.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_monybag_CellEdited);
            this.dg_prc_monybag.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_monybag_CellUpdated);
            this.dg_prc_monybag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_monybag_KeyDown);
            this.dg_prc_monybag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_monybag_KeyPress);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(703, 475);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(75, 66);
            this.uiButton2.TabIndex = 7;
            this.uiButton2.Tag = "ex";
            this.uiButton2.Text = "خروج";
            this.uiButton2.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(12, 19);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(79, 23);
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(167, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "درصد:";
            // 
            // tb_per
            // 
            this.tb_per.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_per.Location = new System.Drawing.Point(97, 20);
            this.tb_per.Name = "tb_per";
            this.tb_per.Size = new System.Drawing.Size(64, 22);
            this.tb_per.TabIndex = 4;
            this.tb_per.Text = "0.00";
            this.tb_per.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.tb_per.Enter += new System.EventHandler(this.tb_per_Enter);
            // 
            // chk_active
            // 
            this.chk_active.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_active.AutoSize = true;
            this.chk_active.Location = new System.Drawing.Point(637, 22);
            this.chk_active.Name = "chk_active";
            this.chk_active.Size = new System.Drawing.Size(128, 18);
            this.chk_active.TabIndex = 0;
            this.chk_active.Text = "فعال سازی کیف پول";
            this.chk_active.UseVisualStyleBackColor = true;
            this.chk_active.CheckedChanged += new System.EventHandler(this.chk_active_CheckedChanged);
            // 
            // tb_days
            // 
            this.tb_days.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_days.DecimalDigits = 0;
            this.tb_days.Location = new System.Drawing.Point(642, 49);
            this.tb_days.MaxLength = 4;
            this.tb_days.Name = "tb_days";
            this.tb_days.Size = new System.Drawing.Size(64, 22);
            this.tb_days.TabIndex = 1;
            this.tb_days.Text = "0";
            this.tb_days.TextAlignment = (Janus.Windows.GridEX.TextAlignment)2;
            this.tb_days.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tb_days.Visible = false;
            this.tb_days.Click += new System.EventHandler(this.tb_days_Click);
            this.tb_days.Enter += new System.EventHandler(this.tb_days_Enter);
            this.tb_days.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_days_KeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(712, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 14);
            this.label4.TabIndex = 16;
            this.label4.Text = "تعداد روز:";
            this.label4.Visible = false;
            // 
            // frm_monybag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tb_days);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chk_active);
            this.Controls.Add(this.tb_per);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.dg_prc_monybag);
            this.Controls.Add(this.cmb_kalagroup2);
            this.Controls.Add(this.cmb_kalagroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "frm_monybag";
            this.Text = "تنظیمات کیف پول";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_monybag_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_monybag_FormClosed);
            this.Load += new System.EventHandler(this.frm_monybag_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_monybag_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_monybag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private CYVELIN.new_combo cmb_kalagroup;
        private CYVELIN.new_combo cmb_kalagroup2;
        private Janus.Windows.GridEX.GridEX dg_prc_monybag;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_per;
        private System.Windows.Forms.CheckBox chk_active;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_days;
        private System.Windows.Forms.Label label4;
    }
}
