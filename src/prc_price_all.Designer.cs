namespace CYVELIN
{
    partial class prc_price_all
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
            this.dg_prc = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_kalagroup = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_search = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_per = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cb_rnd = new Janus.Windows.EditControls.UICheckBox();
            this.bt_per = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_prc
            // 
            this.dg_prc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_prc.Size = new System.Drawing.Size(860, 400);
            this.dg_prc.TabIndex = 2;
            this.dg_prc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_prc.GroupByBoxVisible = false;
            this.dg_prc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_prc.Name = "dg_prc";
            this.dg_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_KeyDown);
            this.dg_prc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_prc_MouseClick);
            this.dg_prc.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_prc_CellEdited);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmb_kalagroup);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_search);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(860, 52);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(790, 20);
            this.label1.Text = "گروه کالا:";
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // cmb_kalagroup
            // 
            this.cmb_kalagroup.Location = new System.Drawing.Point(580, 16);
            this.cmb_kalagroup.Size = new System.Drawing.Size(200, 22);
            this.cmb_kalagroup.TabIndex = 0;
            this.cmb_kalagroup.Name = "cmb_kalagroup";
            this.cmb_kalagroup.Enter += new System.EventHandler(this.box_Enter);
            this.cmb_kalagroup.Leave += new System.EventHandler(this.box_Leave);
            this.cmb_kalagroup.SelectedIndexChanged += new System.EventHandler(this.cmb_kalagroup_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(520, 20);
            this.label2.Text = "جستجو:";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(320, 16);
            this.tb_search.Size = new System.Drawing.Size(190, 22);
            this.tb_search.TabIndex = 1;
            this.tb_search.Name = "tb_search";
            this.tb_search.Enter += new System.EventHandler(this.box_Enter);
            this.tb_search.Leave += new System.EventHandler(this.box_Leave);
            this.tb_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_search_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.ntb_per);
            this.panel2.Controls.Add(this.cb_rnd);
            this.panel2.Controls.Add(this.bt_per);
            this.panel2.Controls.Add(this.btn_send);
            this.panel2.Controls.Add(this.bt_exit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(860, 56);
            this.panel2.Name = "panel2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(800, 22);
            this.label3.Text = "درصد:";
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // ntb_per
            // 
            this.ntb_per.Location = new System.Drawing.Point(720, 18);
            this.ntb_per.Size = new System.Drawing.Size(74, 22);
            this.ntb_per.Name = "ntb_per";
            this.ntb_per.Enter += new System.EventHandler(this.box_Enter);
            this.ntb_per.Leave += new System.EventHandler(this.box_Leave);
            // 
            // cb_rnd
            // 
            this.cb_rnd.Location = new System.Drawing.Point(600, 18);
            this.cb_rnd.Size = new System.Drawing.Size(110, 22);
            this.cb_rnd.Text = "گرد کردن";
            this.cb_rnd.Name = "cb_rnd";
            // 
            // bt_per
            // 
            this.bt_per.Location = new System.Drawing.Point(480, 14);
            this.bt_per.Size = new System.Drawing.Size(110, 33);
            this.bt_per.Text = "اعمال درصد";
            this.bt_per.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_per.Name = "bt_per";
            this.bt_per.Click += new System.EventHandler(this.bt_per_Click);
            // 
            // btn_send
            // 
            this.btn_send.Location = new System.Drawing.Point(130, 14);
            this.btn_send.Size = new System.Drawing.Size(100, 33);
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Name = "btn_send";
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(24, 14);
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // prc_price_all
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 508);
            this.Controls.Add(this.dg_prc);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "prc_price_all";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قیمت گروهی کالاها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prc_price_all_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prc_price_all_FormClosed);
            this.Load += new System.EventHandler(this.prc_price_all_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prc_price_all_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_prc;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_kalagroup;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_search;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_per;
        private Janus.Windows.EditControls.UICheckBox cb_rnd;
        private Janus.Windows.EditControls.UIButton bt_per;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
