namespace CYVELIN
{
    partial class bay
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
            this.panel_top = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_sh = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.lbl_edit = new System.Windows.Forms.Label();
            this.tb_edit = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.dg_agnasbay = new Janus.Windows.GridEX.GridEX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dg_factorbay = new Janus.Windows.GridEX.GridEX();
            this.panel_down = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_count = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ntb_sumtakh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ntb_sumkol = new System.Windows.Forms.TextBox();
            this.bt_close = new Janus.Windows.EditControls.UIButton();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.panel_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasbay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factorbay)).BeginInit();
            this.panel_down.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.Controls.Add(this.label1);
            this.panel_top.Controls.Add(this.tb_sh);
            this.panel_top.Controls.Add(this.label2);
            this.panel_top.Controls.Add(this.tb_nam);
            this.panel_top.Controls.Add(this.lbl_edit);
            this.panel_top.Controls.Add(this.tb_edit);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(884, 40);
            this.panel_top.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(800, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره حساب";
            // 
            // tb_sh
            // 
            this.tb_sh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sh.Location = new System.Drawing.Point(700, 8);
            this.tb_sh.Name = "tb_sh";
            this.tb_sh.ReadOnly = true;
            this.tb_sh.Size = new System.Drawing.Size(95, 22);
            this.tb_sh.TabIndex = 1;
            this.tb_sh.TabStop = false;
            this.tb_sh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_sh.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(620, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "نام فروشنده";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.Location = new System.Drawing.Point(370, 8);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(245, 22);
            this.tb_nam.TabIndex = 3;
            this.tb_nam.TabStop = false;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lbl_edit
            // 
            this.lbl_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_edit.AutoSize = true;
            this.lbl_edit.ForeColor = System.Drawing.Color.Red;
            this.lbl_edit.Location = new System.Drawing.Point(250, 12);
            this.lbl_edit.Name = "lbl_edit";
            this.lbl_edit.Size = new System.Drawing.Size(110, 14);
            this.lbl_edit.TabIndex = 4;
            this.lbl_edit.Text = "ویرایش فاکتور شماره";
            this.lbl_edit.Visible = false;
            // 
            // tb_edit
            // 
            this.tb_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_edit.Location = new System.Drawing.Point(150, 8);
            this.tb_edit.Name = "tb_edit";
            this.tb_edit.ReadOnly = true;
            this.tb_edit.Size = new System.Drawing.Size(95, 22);
            this.tb_edit.TabIndex = 5;
            this.tb_edit.TabStop = false;
            this.tb_edit.Visible = false;
            this.tb_edit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.ForeColor = System.Drawing.Color.SeaGreen;
            this.tb_search.Location = new System.Drawing.Point(0, 40);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(884, 23);
            this.tb_search.TabIndex = 1;
            this.tb_search.TabStop = false;
            // 
            // dg_agnasbay
            // 
            this.dg_agnasbay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_agnasbay.Dock = System.Windows.Forms.DockStyle.Top;
            this.dg_agnasbay.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_agnasbay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnasbay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnasbay.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_agnasbay.GroupByBoxVisible = false;
            this.dg_agnasbay.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_agnasbay.Location = new System.Drawing.Point(0, 63);
            this.dg_agnasbay.Name = "dg_agnasbay";
            this.dg_agnasbay.RecordNavigator = true;
            this.dg_agnasbay.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_agnasbay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_agnasbay.Size = new System.Drawing.Size(884, 250);
            this.dg_agnasbay.TabIndex = 2;
            this.dg_agnasbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_agnasbay.DoubleClick += new System.EventHandler(this.dg_agnasbay_DoubleClick);
            this.dg_agnasbay.Enter += new System.EventHandler(this.dg_Enter);
            this.dg_agnasbay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnasbay_KeyDown);
            this.dg_agnasbay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasbay_KeyPress);
            this.dg_agnasbay.Leave += new System.EventHandler(this.dg_Leave);
            this.dg_agnasbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_MouseClick);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 313);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(884, 4);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // dg_factorbay
            // 
            this.dg_factorbay.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_factorbay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_factorbay.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_factorbay.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_factorbay.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_factorbay.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_factorbay.GroupByBoxVisible = false;
            this.dg_factorbay.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_factorbay.Location = new System.Drawing.Point(0, 317);
            this.dg_factorbay.Name = "dg_factorbay";
            this.dg_factorbay.RecordNavigator = true;
            this.dg_factorbay.SelectedFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
            this.dg_factorbay.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_factorbay.Size = new System.Drawing.Size(884, 199);
            this.dg_factorbay.TabIndex = 4;
            this.dg_factorbay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_factorbay.DoubleClick += new System.EventHandler(this.dg_factorbay_DoubleClick);
            this.dg_factorbay.Enter += new System.EventHandler(this.dg_Enter);
            this.dg_factorbay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_factorbay_KeyDown);
            this.dg_factorbay.Leave += new System.EventHandler(this.dg_Leave);
            this.dg_factorbay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_MouseClick);
            // 
            // panel_down
            // 
            this.panel_down.Controls.Add(this.label3);
            this.panel_down.Controls.Add(this.ntb_count);
            this.panel_down.Controls.Add(this.label4);
            this.panel_down.Controls.Add(this.ntb_sumtakh);
            this.panel_down.Controls.Add(this.label5);
            this.panel_down.Controls.Add(this.ntb_sumkol);
            this.panel_down.Controls.Add(this.bt_close);
            this.panel_down.Controls.Add(this.bt_delete);
            this.panel_down.Controls.Add(this.bt_exit);
            this.panel_down.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_down.Location = new System.Drawing.Point(0, 516);
            this.panel_down.Name = "panel_down";
            this.panel_down.Size = new System.Drawing.Size(884, 50);
            this.panel_down.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(830, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد ردیف";
            // 
            // ntb_count
            // 
            this.ntb_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_count.Location = new System.Drawing.Point(765, 14);
            this.ntb_count.Name = "ntb_count";
            this.ntb_count.ReadOnly = true;
            this.ntb_count.Size = new System.Drawing.Size(60, 22);
            this.ntb_count.TabIndex = 1;
            this.ntb_count.TabStop = false;
            this.ntb_count.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(700, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "جمع تخفیف";
            // 
            // ntb_sumtakh
            // 
            this.ntb_sumtakh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sumtakh.Location = new System.Drawing.Point(580, 14);
            this.ntb_sumtakh.Name = "ntb_sumtakh";
            this.ntb_sumtakh.ReadOnly = true;
            this.ntb_sumtakh.Size = new System.Drawing.Size(115, 22);
            this.ntb_sumtakh.TabIndex = 3;
            this.ntb_sumtakh.TabStop = false;
            this.ntb_sumtakh.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(510, 18);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "جمع کل خرید";
            // 
            // ntb_sumkol
            // 
            this.ntb_sumkol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_sumkol.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntb_sumkol.Location = new System.Drawing.Point(370, 14);
            this.ntb_sumkol.Name = "ntb_sumkol";
            this.ntb_sumkol.ReadOnly = true;
            this.ntb_sumkol.Size = new System.Drawing.Size(135, 23);
            this.ntb_sumkol.TabIndex = 5;
            this.ntb_sumkol.TabStop = false;
            this.ntb_sumkol.Text = "0";
            // 
            // bt_close
            // 
            this.bt_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_close.Location = new System.Drawing.Point(236, 9);
            this.bt_close.Name = "bt_close";
            this.bt_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_close.Size = new System.Drawing.Size(110, 33);
            this.bt_close.TabIndex = 6;
            this.bt_close.Text = "بستن فاکتور F6";
            this.bt_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_delete.Location = new System.Drawing.Point(122, 9);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_delete.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete.Size = new System.Drawing.Size(110, 33);
            this.bt_delete.TabIndex = 7;
            this.bt_delete.Text = "حذف ردیف";
            this.bt_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit.Location = new System.Drawing.Point(8, 9);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(110, 33);
            this.bt_exit.TabIndex = 8;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 566);
            this.Controls.Add(this.dg_factorbay);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dg_agnasbay);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel_top);
            this.Controls.Add(this.panel_down);
            this.KeyPreview = true;
            this.Name = "bay";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "فاکتور خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bay_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.bay_FormClosed);
            this.Load += new System.EventHandler(this.bay_Load);
            this.Shown += new System.EventHandler(this.bay_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bay_KeyDown);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_agnasbay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_factorbay)).EndInit();
            this.panel_down.ResumeLayout(false);
            this.panel_down.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.Label label1;
        public Janus.Windows.GridEX.EditControls.EditBox tb_sh;
        private System.Windows.Forms.Label label2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private System.Windows.Forms.Label lbl_edit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_edit;
        private System.Windows.Forms.TextBox tb_search;
        public Janus.Windows.GridEX.GridEX dg_agnasbay;
        private System.Windows.Forms.Splitter splitter1;
        public Janus.Windows.GridEX.GridEX dg_factorbay;
        private System.Windows.Forms.Panel panel_down;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ntb_count;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ntb_sumtakh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ntb_sumkol;
        private Janus.Windows.EditControls.UIButton bt_close;
        private Janus.Windows.EditControls.UIButton bt_delete;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
