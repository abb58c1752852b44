namespace CYVELIN
{
    partial class lotnumber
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
            this.lbl_tb_nam = new System.Windows.Forms.Label();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.lbl_tb_lot = new System.Windows.Forms.Label();
            this.tb_lot = new System.Windows.Forms.TextBox();
            this.lbl_dg_lotnumber = new System.Windows.Forms.Label();
            this.dg_lotnumber = new Janus.Windows.GridEX.GridEX();
            this.bt_add = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lbl_tb_nam
            // 
            this.lbl_tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_nam.AutoSize = true;
            this.lbl_tb_nam.Location = new System.Drawing.Point(410, 15);
            this.lbl_tb_nam.Name = "lbl_tb_nam";
            this.lbl_tb_nam.Text = "کالا";
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.Location = new System.Drawing.Point(140, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.Size = new System.Drawing.Size(260, 22);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.ReadOnly = true;
            this.tb_nam.TabStop = false;
            // 
            // lbl_tb_lot
            // 
            this.lbl_tb_lot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_lot.AutoSize = true;
            this.lbl_tb_lot.Location = new System.Drawing.Point(410, 45);
            this.lbl_tb_lot.Name = "lbl_tb_lot";
            this.lbl_tb_lot.Text = "لات نامبر";
            // 
            // tb_lot
            // 
            this.tb_lot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_lot.Location = new System.Drawing.Point(200, 42);
            this.tb_lot.Name = "tb_lot";
            this.tb_lot.Size = new System.Drawing.Size(200, 22);
            this.tb_lot.TabIndex = 1;
            // 
            // lbl_dg_lotnumber
            // 
            this.lbl_dg_lotnumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dg_lotnumber.AutoSize = true;
            this.lbl_dg_lotnumber.Location = new System.Drawing.Point(410, 75);
            this.lbl_dg_lotnumber.Name = "lbl_dg_lotnumber";
            this.lbl_dg_lotnumber.Text = "لات نامبرهای ردیف";
            // 
            // dg_lotnumber
            // 
            this.dg_lotnumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_lotnumber.Location = new System.Drawing.Point(20, 72);
            this.dg_lotnumber.Name = "dg_lotnumber";
            this.dg_lotnumber.Size = new System.Drawing.Size(380, 220);
            this.dg_lotnumber.TabIndex = 2;
            this.dg_lotnumber.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_lotnumber.GroupByBoxVisible = false;
            this.dg_lotnumber.RecordNavigator = true;
            this.dg_lotnumber.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // bt_add
            // 
            this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_add.Location = new System.Drawing.Point(410, 335);
            this.bt_add.Name = "bt_add";
            this.bt_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_add.Size = new System.Drawing.Size(100, 33);
            this.bt_add.TabIndex = 3;
            this.bt_add.Text = "افزودن";
            this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.Location = new System.Drawing.Point(304, 335);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.Size = new System.Drawing.Size(100, 33);
            this.bt_del.TabIndex = 4;
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(198, 335);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // lotnumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.Controls.Add(this.lbl_tb_nam);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.lbl_tb_lot);
            this.Controls.Add(this.tb_lot);
            this.Controls.Add(this.lbl_dg_lotnumber);
            this.Controls.Add(this.dg_lotnumber);
            this.Controls.Add(this.bt_add);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "lotnumber";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لات نامبرهای ردیف فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.lotnumber_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.lotnumber_FormClosed);
            this.Load += new System.EventHandler(this.lotnumber_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lotnumber_KeyDown);
            this.tb_lot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_lot_KeyDown);
            this.dg_lotnumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_lotnumber_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_tb_nam;
        private System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label lbl_tb_lot;
        private System.Windows.Forms.TextBox tb_lot;
        private System.Windows.Forms.Label lbl_dg_lotnumber;
        private Janus.Windows.GridEX.GridEX dg_lotnumber;
        private Janus.Windows.EditControls.UIButton bt_add;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
