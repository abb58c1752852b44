namespace CYVELIN
{
    partial class frmresid_anbarkh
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
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_resid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_shfactor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            this.dg_sanbar_res = new Janus.Windows.GridEX.GridEX();
            this.dg_danbar_res = new Janus.Windows.GridEX.GridEX();
            this.grp_numb = new Janus.Windows.EditControls.UIGroupBox();
            this.lbl_kala = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ntb_numb = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ntb_pric = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_res)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar_res)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_numb)).BeginInit();
            this.grp_numb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_resid);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_yaddasht);
            this.panel1.Controls.Add(this.tb_search_s);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 82);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(900, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.Text = "فروشنده:";
            // 
            // tb_cod
            // 
            this.tb_cod.Location = new System.Drawing.Point(820, 16);
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.ReadOnly = true;
            this.tb_cod.Size = new System.Drawing.Size(74, 22);
            this.tb_cod.TabStop = false;
            // 
            // tb_nam
            // 
            this.tb_nam.Location = new System.Drawing.Point(580, 16);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(234, 22);
            this.tb_nam.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(500, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.Text = "شماره ثبت:";
            // 
            // tb_resid
            // 
            this.tb_resid.Location = new System.Drawing.Point(420, 16);
            this.tb_resid.Name = "tb_resid";
            this.tb_resid.ReadOnly = true;
            this.tb_resid.Size = new System.Drawing.Size(74, 22);
            this.tb_resid.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(320, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 14);
            this.label3.Text = "شماره فاکتور:";
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Location = new System.Drawing.Point(210, 16);
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new System.Drawing.Size(104, 22);
            this.tb_shfactor.TabIndex = 1;
            this.tb_shfactor.Enter += new System.EventHandler(this.box_Enter);
            this.tb_shfactor.Leave += new System.EventHandler(this.box_Leave);
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(150, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 14);
            this.label4.Text = "تاریخ:";
            // 
            // tb_date
            // 
            this.tb_date.Location = new System.Drawing.Point(50, 16);
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(94, 22);
            this.tb_date.TabIndex = 2;
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(900, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 14);
            this.label5.Text = "یادداشت:";
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Location = new System.Drawing.Point(50, 48);
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.Size = new System.Drawing.Size(844, 22);
            this.tb_yaddasht.TabIndex = 3;
            this.tb_yaddasht.Enter += new System.EventHandler(this.box_Enter);
            this.tb_yaddasht.Leave += new System.EventHandler(this.box_Leave);
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // tb_search_s
            // 
            this.tb_search_s.Location = new System.Drawing.Point(6, 16);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new System.Drawing.Size(30, 22);
            this.tb_search_s.TabStop = false;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            // 
            // dg_sanbar_res
            // 
            this.dg_sanbar_res.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanbar_res.Dock = System.Windows.Forms.DockStyle.Right;
            this.dg_sanbar_res.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sanbar_res.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar_res.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanbar_res.GroupByBoxVisible = false;
            this.dg_sanbar_res.Location = new System.Drawing.Point(544, 82);
            this.dg_sanbar_res.Name = "dg_sanbar_res";
            this.dg_sanbar_res.Size = new System.Drawing.Size(440, 380);
            this.dg_sanbar_res.TabIndex = 4;
            this.dg_sanbar_res.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanbar_res.DoubleClick += new System.EventHandler(this.dg_sanbar_res_DoubleClick);
            this.dg_sanbar_res.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_sanbar_res.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_sanbar_res.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_res_KeyDown);
            this.dg_sanbar_res.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_res_KeyPress);
            this.dg_sanbar_res.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            // 
            // dg_danbar_res
            // 
            this.dg_danbar_res.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_danbar_res.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_danbar_res.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_danbar_res.GroupByBoxVisible = false;
            this.dg_danbar_res.Location = new System.Drawing.Point(0, 82);
            this.dg_danbar_res.Name = "dg_danbar_res";
            this.dg_danbar_res.Size = new System.Drawing.Size(544, 380);
            this.dg_danbar_res.TabIndex = 5;
            this.dg_danbar_res.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_danbar_res.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_danbar_res.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_danbar_res.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_danbar_res_KeyDown);
            this.dg_danbar_res.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            // 
            // grp_numb
            // 
            this.grp_numb.Controls.Add(this.lbl_kala);
            this.grp_numb.Controls.Add(this.label6);
            this.grp_numb.Controls.Add(this.ntb_numb);
            this.grp_numb.Controls.Add(this.label7);
            this.grp_numb.Controls.Add(this.ntb_pric);
            this.grp_numb.Controls.Add(this.bt_add);
            this.grp_numb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp_numb.Enabled = false;
            this.grp_numb.Location = new System.Drawing.Point(0, 462);
            this.grp_numb.Name = "grp_numb";
            this.grp_numb.Size = new System.Drawing.Size(984, 50);
            this.grp_numb.TabIndex = 6;
            this.grp_numb.Text = "تعداد و قیمت";
            // 
            // lbl_kala
            // 
            this.lbl_kala.BackColor = System.Drawing.Color.Transparent;
            this.lbl_kala.ForeColor = System.Drawing.Color.Navy;
            this.lbl_kala.Location = new System.Drawing.Point(590, 20);
            this.lbl_kala.Name = "lbl_kala";
            this.lbl_kala.Size = new System.Drawing.Size(380, 18);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(540, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 14);
            this.label6.Text = "تعداد:";
            // 
            // ntb_numb
            // 
            this.ntb_numb.Location = new System.Drawing.Point(440, 17);
            this.ntb_numb.Name = "ntb_numb";
            this.ntb_numb.Size = new System.Drawing.Size(94, 22);
            this.ntb_numb.TabIndex = 0;
            this.ntb_numb.Enter += new System.EventHandler(this.box_Enter);
            this.ntb_numb.Leave += new System.EventHandler(this.box_Leave);
            this.ntb_numb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_numb_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(380, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 14);
            this.label7.Text = "قیمت واحد:";
            // 
            // ntb_pric
            // 
            this.ntb_pric.Location = new System.Drawing.Point(250, 17);
            this.ntb_pric.Name = "ntb_pric";
            this.ntb_pric.Size = new System.Drawing.Size(120, 22);
            this.ntb_pric.TabIndex = 1;
            this.ntb_pric.Enter += new System.EventHandler(this.box_Enter);
            this.ntb_pric.Leave += new System.EventHandler(this.box_Leave);
            this.ntb_pric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_pric_KeyDown);
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(150, 14);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(90, 28);
            this.bt_add.TabIndex = 2;
            this.bt_add.Text = "اضافه";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Controls.Add(this.bt_enseraf);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 512);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(984, 56);
            this.panel2.TabIndex = 7;
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(870, 14);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.TabIndex = 0;
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(764, 14);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Size = new System.Drawing.Size(100, 33);
            this.bt_enseraf.TabIndex = 1;
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(658, 14);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(100, 33);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // frmresid_anbarkh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 568);
            this.Controls.Add(this.dg_danbar_res);
            this.Controls.Add(this.dg_sanbar_res);
            this.Controls.Add(this.grp_numb);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmresid_anbarkh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت پیش فاکتور خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmresid_anbarkh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmresid_anbarkh_FormClosed);
            this.Load += new System.EventHandler(this.frmresid_anbarkh_Load);
            this.Shown += new System.EventHandler(this.frmresid_anbarkh_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmresid_anbarkh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_res)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar_res)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_numb)).EndInit();
            this.grp_numb.ResumeLayout(false);
            this.grp_numb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_resid;
        private System.Windows.Forms.Label label3;
        public Janus.Windows.GridEX.EditControls.EditBox tb_shfactor;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        public System.Windows.Forms.TextBox tb_search_s;
        public Janus.Windows.GridEX.GridEX dg_sanbar_res;
        public Janus.Windows.GridEX.GridEX dg_danbar_res;
        private Janus.Windows.EditControls.UIGroupBox grp_numb;
        private System.Windows.Forms.Label lbl_kala;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_numb;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pric;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton btn_exit;
    }
}
