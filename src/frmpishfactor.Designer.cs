namespace CYVELIN
{
    partial class frmpishfactor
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
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_dpishf = new Janus.Windows.GridEX.GridEX();
            this.dg_pishf1 = new Janus.Windows.GridEX.GridEX();
            this.dg_khadamat = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_new = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.grbx_av_ma = new Janus.Windows.EditControls.UIGroupBox();
            this.cb_avma = new Janus.Windows.EditControls.UICheckBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_resid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dpishf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pishf1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_khadamat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).BeginInit();
            this.grbx_av_ma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dg_dpishf);
            this.uiGroupBox1.Controls.Add(this.dg_pishf1);
            this.uiGroupBox1.Controls.Add(this.dg_khadamat);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox1.Size = new System.Drawing.Size(984, 380);
            this.uiGroupBox1.TabIndex = 1;
            this.uiGroupBox1.Enabled = false;
            this.uiGroupBox1.Name = "uiGroupBox1";
            // 
            // dg_dpishf
            // 
            this.dg_dpishf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_dpishf.Size = new System.Drawing.Size(540, 250);
            this.dg_dpishf.TabIndex = 2;
            this.dg_dpishf.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_dpishf.GroupByBoxVisible = false;
            this.dg_dpishf.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_dpishf.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_dpishf.Name = "dg_dpishf";
            this.dg_dpishf.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_dpishf.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_dpishf.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_dpishf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_dpishf_KeyDown);
            // 
            // dg_pishf1
            // 
            this.dg_pishf1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dg_pishf1.Size = new System.Drawing.Size(440, 250);
            this.dg_pishf1.TabIndex = 1;
            this.dg_pishf1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_pishf1.GroupByBoxVisible = false;
            this.dg_pishf1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_pishf1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_pishf1.Name = "dg_pishf1";
            this.dg_pishf1.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_pishf1.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_pishf1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_pishf1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_pishf1_KeyDown);
            this.dg_pishf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_pishf1_KeyPress);
            this.dg_pishf1.DoubleClick += new System.EventHandler(this.dg_pishf1_DoubleClick);
            // 
            // dg_khadamat
            // 
            this.dg_khadamat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dg_khadamat.Size = new System.Drawing.Size(980, 120);
            this.dg_khadamat.TabIndex = 3;
            this.dg_khadamat.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_khadamat.GroupByBoxVisible = false;
            this.dg_khadamat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_khadamat.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_khadamat.Name = "dg_khadamat";
            this.dg_khadamat.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_khadamat.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_khadamat.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_khadamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_khadamat_KeyDown);
            this.dg_khadamat.DoubleClick += new System.EventHandler(this.dg_khadamat_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_new);
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Controls.Add(this.bt_print);
            this.panel2.Controls.Add(this.bt_enseraf);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Controls.Add(this.grbx_av_ma);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(984, 56);
            this.panel2.TabIndex = 7;
            this.panel2.Name = "panel2";
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(870, 14);
            this.btn_new.Size = new System.Drawing.Size(100, 33);
            this.btn_new.Text = "جدید";
            this.btn_new.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_new.Name = "btn_new";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(764, 14);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.Enabled = false;
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_print
            // 
            this.bt_print.Location = new System.Drawing.Point(658, 14);
            this.bt_print.Size = new System.Drawing.Size(100, 33);
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Name = "bt_print";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(552, 14);
            this.bt_enseraf.Size = new System.Drawing.Size(100, 33);
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(446, 14);
            this.btn_exit.Size = new System.Drawing.Size(100, 33);
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // grbx_av_ma
            // 
            this.grbx_av_ma.Controls.Add(this.cb_avma);
            this.grbx_av_ma.Location = new System.Drawing.Point(12, 6);
            this.grbx_av_ma.Size = new System.Drawing.Size(260, 44);
            this.grbx_av_ma.Text = "عوارض و مالیات";
            this.grbx_av_ma.Enabled = false;
            this.grbx_av_ma.Name = "grbx_av_ma";
            // 
            // cb_avma
            // 
            this.cb_avma.Location = new System.Drawing.Point(20, 16);
            this.cb_avma.Size = new System.Drawing.Size(230, 20);
            this.cb_avma.Text = "محاسبه عوارض و مالیات";
            this.cb_avma.Name = "cb_avma";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_resid);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_yaddasht);
            this.panel1.Controls.Add(this.tb_search_s);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(984, 82);
            this.panel1.TabIndex = 0;
            this.panel1.Enabled = false;
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(900, 20);
            this.label1.Text = "طرف حساب:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // tb_cod
            // 
            this.tb_cod.Location = new System.Drawing.Point(820, 16);
            this.tb_cod.Size = new System.Drawing.Size(74, 22);
            this.tb_cod.ReadOnly = true;
            this.tb_cod.TabStop = false;
            this.tb_cod.Name = "tb_cod";
            // 
            // tb_nam
            // 
            this.tb_nam.Location = new System.Drawing.Point(580, 16);
            this.tb_nam.Size = new System.Drawing.Size(234, 22);
            this.tb_nam.ReadOnly = true;
            this.tb_nam.TabStop = false;
            this.tb_nam.Name = "tb_nam";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(500, 20);
            this.label2.Text = "شماره ثبت:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // tb_resid
            // 
            this.tb_resid.Location = new System.Drawing.Point(420, 16);
            this.tb_resid.Size = new System.Drawing.Size(74, 22);
            this.tb_resid.ReadOnly = true;
            this.tb_resid.TabStop = false;
            this.tb_resid.Name = "tb_resid";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(150, 20);
            this.label4.Text = "تاریخ:";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // tb_date
            // 
            this.tb_date.Location = new System.Drawing.Point(50, 16);
            this.tb_date.Size = new System.Drawing.Size(94, 22);
            this.tb_date.TabIndex = 2;
            this.tb_date.Name = "tb_date";
            this.tb_date.Enter += new System.EventHandler(this.box_Enter);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(900, 52);
            this.label5.Text = "یادداشت:";
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Location = new System.Drawing.Point(50, 48);
            this.tb_yaddasht.Size = new System.Drawing.Size(844, 22);
            this.tb_yaddasht.TabIndex = 3;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.Enter += new System.EventHandler(this.box_Enter);
            this.tb_yaddasht.Leave += new System.EventHandler(this.box_Leave);
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
            // 
            // tb_search_s
            // 
            this.tb_search_s.Location = new System.Drawing.Point(6, 16);
            this.tb_search_s.Size = new System.Drawing.Size(30, 22);
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.TabStop = false;
            this.tb_search_s.Name = "tb_search_s";
            // 
            // frmpishfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 518);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmpishfactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت پیش فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmpishfactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmpishfactor_FormClosed);
            this.Load += new System.EventHandler(this.frmpishfactor_Load);
            this.Shown += new System.EventHandler(this.frmpishfactor_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmpishfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dpishf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_pishf1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_khadamat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            this.grbx_av_ma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_dpishf;
        public Janus.Windows.GridEX.GridEX dg_pishf1;
        public Janus.Windows.GridEX.GridEX dg_khadamat;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        public Janus.Windows.EditControls.UIButton btn_new;
        public Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        public Janus.Windows.EditControls.UIButton btn_exit;
        public Janus.Windows.EditControls.UIGroupBox grbx_av_ma;
        private Janus.Windows.EditControls.UICheckBox cb_avma;
        public Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_resid;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        public System.Windows.Forms.TextBox tb_search_s;
    }
}
