namespace CYVELIN
{
    partial class report_castomer_no_seal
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
            Janus.Windows.GridEX.GridEXLayout dg_no_seal_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_castomer_no_seal));
            this.dg_no_seal = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_no_seal)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_no_seal
            // 
            this.dg_no_seal.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_no_seal.AllowDrop = true;
            this.dg_no_seal.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_no_seal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_no_seal_DesignTimeLayout.LayoutString = resources.GetString("dg_no_seal_DesignTimeLayout.LayoutString");
            this.dg_no_seal.DesignTimeLayout = dg_no_seal_DesignTimeLayout;
            this.dg_no_seal.GridLineStyle = (Janus.Windows.GridEX.GridLineStyle)2;
            this.dg_no_seal.GroupByBoxVisible = false;
            this.dg_no_seal.Location = new System.Drawing.Point(12, 67);
            this.dg_no_seal.Name = "dg_no_seal";
            this.dg_no_seal.Size = new System.Drawing.Size(760, 414);
            this.dg_no_seal.TabIndex = 2;
            this.dg_no_seal.VisualStyle = (Janus.Windows.GridEX.VisualStyle)4;
            this.dg_no_seal.Click += new System.EventHandler(this.dg_no_seal_Click);
            this.dg_no_seal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_no_seal_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(712, 487);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(651, 487);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = "اکسل";
            this.uiButton2.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.Location = new System.Drawing.Point(661, 34);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(111, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat_KeyDown);
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(732, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "تا تاریخ";
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(585, 32);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(60, 27);
            this.bt_show.TabIndex = 1;
            this.bt_show.Tag = "";
            this.bt_show.Text = "مشاهده";
            this.bt_show.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_show.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // report_castomer_no_seal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_dat);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_no_seal);
            this.Name = "report_castomer_no_seal";
            this.Text = "گزارش مشتریهای بدون خرید";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_castomer_no_seal_FormClosed);
            this.Load += new System.EventHandler(this.report_castomer_no_seal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_no_seal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.GridEX.GridEX dg_no_seal;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton bt_show;
    }
}
