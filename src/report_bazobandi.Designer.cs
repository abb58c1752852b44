namespace CYVELIN
{
    partial class report_bazobandi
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
            Janus.Windows.GridEX.GridEXLayout dg_report_roz_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_bazobandi));
            this.label1 = new System.Windows.Forms.Label();
            this.dg_report_roz = new Janus.Windows.GridEX.GridEX();
            this.bt_show = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_roz = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_roz)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(739, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "روز از ماه";
            // 
            // dg_report_roz
            // 
            this.dg_report_roz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_report_roz_DesignTimeLayout.LayoutString = resources.GetString("dg_report_roz_DesignTimeLayout.LayoutString");
            this.dg_report_roz.DesignTimeLayout = dg_report_roz_DesignTimeLayout;
            this.dg_report_roz.Location = new System.Drawing.Point(12, 58);
            this.dg_report_roz.Name = "dg_report_roz";
            this.dg_report_roz.Size = new System.Drawing.Size(764, 437);
            this.dg_report_roz.TabIndex = 0;
            this.dg_report_roz.VisualStyle = (Janus.Windows.GridEX.VisualStyle)4;
            this.dg_report_roz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_roz_MouseClick);
            // 
            // bt_show
            // 
            this.bt_show.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_show.Location = new System.Drawing.Point(528, 12);
            this.bt_show.Name = "bt_show";
            this.bt_show.Size = new System.Drawing.Size(75, 23);
            this.bt_show.TabIndex = 1;
            this.bt_show.Text = "مشاهده";
            this.bt_show.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_show.Click += new System.EventHandler(this.bt_show_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(697, 501);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(75, 60);
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = (Janus.Windows.UI.VisualStyle)5;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_roz
            // 
            this.tb_roz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_roz.Location = new System.Drawing.Point(619, 12);
            this.tb_roz.Name = "tb_roz";
            this.tb_roz.Size = new System.Drawing.Size(100, 22);
            this.tb_roz.TabIndex = 3;
            this.tb_roz.Enter += new System.EventHandler(this.tb_roz_Enter);
            this.tb_roz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_roz_KeyDown);
            this.tb_roz.Leave += new System.EventHandler(this.tb_roz_Leave_1);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(728, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "روز از ماه";
            // 
            // report_bazobandi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_roz);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_show);
            this.Controls.Add(this.dg_report_roz);
            this.Name = "report_bazobandi";
            this.Text = "گزارش فروش روز";
            this.Load += new System.EventHandler(this.report_bazobandi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_roz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.GridEX dg_report_roz;
        private Janus.Windows.EditControls.UIButton bt_show;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_roz;
        private System.Windows.Forms.Label label2;
    }
}
