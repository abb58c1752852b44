namespace CYVELIN
{
    partial class visitor_prog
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
            Janus.Windows.GridEX.GridEXLayout dg_prog_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(visitor_prog));
            Janus.Windows.GridEX.GridEXLayout dg_selected_maser_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_maser_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_nam_prog = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_day_numb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_start_date = new System.Windows.Forms.TextBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_prog_list = new Janus.Windows.GridEX.GridEX();
            this.dg_selected_maser = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_maser = new Janus.Windows.GridEX.GridEX();
            this.tb_n_day = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_apply = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prog_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_selected_maser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_maser)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_nam_prog
            // 
            this.tb_nam_prog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_prog.Location = new System.Drawing.Point(591, 35);
            this.tb_nam_prog.Name = "tb_nam_prog";
            this.tb_nam_prog.Size = new System.Drawing.Size(183, 22);
            this.tb_nam_prog.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(823, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام برنامه";
            // 
            // tb_day_numb
            // 
            this.tb_day_numb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_day_numb.Location = new System.Drawing.Point(591, 79);
            this.tb_day_numb.Name = "tb_day_numb";
            this.tb_day_numb.Size = new System.Drawing.Size(183, 22);
            this.tb_day_numb.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(780, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تعداد روزهای دوره";
            // 
            // cmb_visitor
            // 
            this.cmb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_visitor.Location = new System.Drawing.Point(280, 35);
            this.cmb_visitor.Name = "cmb_visitor";
            this.cmb_visitor.Size = new System.Drawing.Size(171, 22);
            this.cmb_visitor.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(464, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "نام ویزیتور";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(456, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "تاریخ شروع";
            // 
            // tb_start_date
            // 
            this.tb_start_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_start_date.Location = new System.Drawing.Point(280, 79);
            this.tb_start_date.Name = "tb_start_date";
            this.tb_start_date.Size = new System.Drawing.Size(170, 22);
            this.tb_start_date.TabIndex = 6;
            this.tb_start_date.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.tb_start_date.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(157, 39);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(80, 40);
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Text = "ثبت";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.tb_nam_prog);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_start_date);
            this.uiGroupBox1.Controls.Add(this.tb_day_numb);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.cmb_visitor);
            this.uiGroupBox1.Location = new System.Drawing.Point(5, 12);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(906, 135);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "برنامه جدید";
            // 
            // dg_prog_list
            // 
            this.dg_prog_list.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prog_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prog_list_DesignTimeLayout.LayoutString = resources.GetString("dg_prog_list_DesignTimeLayout.LayoutString");
            this.dg_prog_list.DesignTimeLayout = dg_prog_list_DesignTimeLayout;
            this.dg_prog_list.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_prog_list.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_prog_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prog_list.GroupByBoxVisible = false;
            this.dg_prog_list.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prog_list.Location = new System.Drawing.Point(353, 20);
            this.dg_prog_list.Name = "dg_prog_list";
            this.dg_prog_list.Size = new System.Drawing.Size(549, 154);
            this.dg_prog_list.TabIndex = 10;
            this.dg_prog_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prog_list.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prog_list_ColumnButtonClick);
            this.dg_prog_list.SelectionChanged += new System.EventHandler(this.dg_prog_list_SelectionChanged);
            // 
            // dg_selected_maser
            // 
            this.dg_selected_maser.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_selected_maser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_selected_maser_DesignTimeLayout.LayoutString = resources.GetString("dg_selected_maser_DesignTimeLayout.LayoutString");
            this.dg_selected_maser.DesignTimeLayout = dg_selected_maser_DesignTimeLayout;
            this.dg_selected_maser.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_selected_maser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_selected_maser.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_selected_maser.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_selected_maser.Location = new System.Drawing.Point(5, 345);
            this.dg_selected_maser.Name = "dg_selected_maser";
            this.dg_selected_maser.Size = new System.Drawing.Size(898, 193);
            this.dg_selected_maser.TabIndex = 11;
            this.dg_selected_maser.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_selected_maser.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_selected_maser_ColumnButtonClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(823, 544);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(80, 40);
            this.bt_exit.TabIndex = 12;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_maser
            // 
            this.dg_maser.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            dg_maser_DesignTimeLayout.LayoutString = resources.GetString("dg_maser_DesignTimeLayout.LayoutString");
            this.dg_maser.DesignTimeLayout = dg_maser_DesignTimeLayout;
            this.dg_maser.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseSelectedFormatStyle;
            this.dg_maser.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_maser.GroupByBoxVisible = false;
            this.dg_maser.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_maser.Location = new System.Drawing.Point(4, 20);
            this.dg_maser.Name = "dg_maser";
            this.dg_maser.Size = new System.Drawing.Size(345, 108);
            this.dg_maser.TabIndex = 13;
            this.dg_maser.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_maser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_maser_KeyDown);
            this.dg_maser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_maser_KeyPress);
            // 
            // tb_n_day
            // 
            this.tb_n_day.AcceptsReturn = true;
            this.tb_n_day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_n_day.Location = new System.Drawing.Point(191, 143);
            this.tb_n_day.Name = "tb_n_day";
            this.tb_n_day.Size = new System.Drawing.Size(66, 22);
            this.tb_n_day.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(263, 147);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "روز دوره";
            // 
            // tb_sabt
            // 
            this.tb_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_sabt.Location = new System.Drawing.Point(12, 134);
            this.tb_sabt.Name = "tb_sabt";
            this.tb_sabt.Size = new System.Drawing.Size(80, 40);
            this.tb_sabt.TabIndex = 16;
            this.tb_sabt.Text = "ثبت";
            this.tb_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.tb_sabt.Click += new System.EventHandler(this.tb_sabt_Click);
            // 
            // bt_apply
            // 
            this.bt_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_apply.Location = new System.Drawing.Point(737, 544);
            this.bt_apply.Name = "bt_apply";
            this.bt_apply.Size = new System.Drawing.Size(80, 40);
            this.bt_apply.TabIndex = 18;
            this.bt_apply.Text = "اعمال تغییرات";
            this.bt_apply.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tb_sabt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_n_day);
            this.groupBox1.Controls.Add(this.dg_maser);
            this.groupBox1.Controls.Add(this.dg_prog_list);
            this.groupBox1.Location = new System.Drawing.Point(3, 157);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(908, 181);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ثبت مسیرهای هر برنامه";
            // 
            // visitor_prog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_apply);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_selected_maser);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "visitor_prog";
            this.Text = "visitor_prog";
            this.Load += new System.EventHandler(this.visitor_prog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prog_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_selected_maser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_maser)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.EditControls.EditBox tb_nam_prog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_day_numb;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox cmb_visitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_start_date;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.GridEX dg_prog_list;
        private Janus.Windows.GridEX.GridEX dg_selected_maser;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_maser;
        private Janus.Windows.GridEX.EditControls.EditBox tb_n_day;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIButton tb_sabt;
        private Janus.Windows.EditControls.UIButton bt_apply;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
