namespace CYVELIN
{
    partial class frmsefaresh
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
            this.dg_dsef = new Janus.Windows.GridEX.GridEX();
            this.dg_sanbar_sef = new Janus.Windows.GridEX.GridEX();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_pishbini = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_resid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_barname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_dsef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_sef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_dsef
            // 
            this.dg_dsef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_dsef.Size = new System.Drawing.Size(544, 380);
            this.dg_dsef.TabIndex = 5;
            this.dg_dsef.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_dsef.GroupByBoxVisible = false;
            this.dg_dsef.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_dsef.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_dsef.Name = "dg_dsef";
            this.dg_dsef.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_dsef.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_dsef.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_dsef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_dsef_KeyDown);
            // 
            // dg_sanbar_sef
            // 
            this.dg_sanbar_sef.Dock = System.Windows.Forms.DockStyle.Right;
            this.dg_sanbar_sef.Size = new System.Drawing.Size(440, 380);
            this.dg_sanbar_sef.TabIndex = 4;
            this.dg_sanbar_sef.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanbar_sef.GroupByBoxVisible = false;
            this.dg_sanbar_sef.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanbar_sef.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sanbar_sef.Name = "dg_sanbar_sef";
            this.dg_sanbar_sef.Enter += new System.EventHandler(this.grid_Enter);
            this.dg_sanbar_sef.Leave += new System.EventHandler(this.grid_Leave);
            this.dg_sanbar_sef.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grid_MouseClick);
            this.dg_sanbar_sef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_sef_KeyDown);
            this.dg_sanbar_sef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_sef_KeyPress);
            this.dg_sanbar_sef.DoubleClick += new System.EventHandler(this.dg_sanbar_sef_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bt_sabt);
            this.panel2.Controls.Add(this.bt_enseraf);
            this.panel2.Controls.Add(this.bt_pishbini);
            this.panel2.Controls.Add(this.btn_exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(984, 56);
            this.panel2.TabIndex = 7;
            this.panel2.Name = "panel2";
            // 
            // bt_sabt
            // 
            this.bt_sabt.Location = new System.Drawing.Point(870, 14);
            this.bt_sabt.Size = new System.Drawing.Size(100, 33);
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Location = new System.Drawing.Point(764, 14);
            this.bt_enseraf.Size = new System.Drawing.Size(100, 33);
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_pishbini
            // 
            this.bt_pishbini.Location = new System.Drawing.Point(628, 14);
            this.bt_pishbini.Size = new System.Drawing.Size(130, 33);
            this.bt_pishbini.Text = "پیش بینی سفارش";
            this.bt_pishbini.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_pishbini.Name = "bt_pishbini";
            this.bt_pishbini.Click += new System.EventHandler(this.bt_pishbini_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(522, 14);
            this.btn_exit.Size = new System.Drawing.Size(100, 33);
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_resid);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tb_barname);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_yaddasht);
            this.panel1.Controls.Add(this.tb_search_s);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(984, 82);
            this.panel1.TabIndex = 0;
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
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(320, 20);
            this.label3.Text = "شماره سفارش:";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // tb_barname
            // 
            this.tb_barname.Location = new System.Drawing.Point(210, 16);
            this.tb_barname.Size = new System.Drawing.Size(104, 22);
            this.tb_barname.TabIndex = 1;
            this.tb_barname.Name = "tb_barname";
            this.tb_barname.Enter += new System.EventHandler(this.box_Enter);
            this.tb_barname.Leave += new System.EventHandler(this.box_Leave);
            this.tb_barname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.box_KeyDown);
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
            // frmsefaresh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 518);
            this.Controls.Add(this.dg_dsef);
            this.Controls.Add(this.dg_sanbar_sef);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmsefaresh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سفارش کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmsefaresh_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmsefaresh_FormClosed);
            this.Load += new System.EventHandler(this.frmsefaresh_Load);
            this.Shown += new System.EventHandler(this.frmsefaresh_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmsefaresh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_dsef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_sef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Janus.Windows.GridEX.GridEX dg_dsef;
        public Janus.Windows.GridEX.GridEX dg_sanbar_sef;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        public Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_pishbini;
        public Janus.Windows.EditControls.UIButton btn_exit;
        public Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_resid;
        private System.Windows.Forms.Label label3;
        public Janus.Windows.GridEX.EditControls.EditBox tb_barname;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        public System.Windows.Forms.TextBox tb_search_s;
    }
}
