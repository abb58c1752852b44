namespace CYVELIN
{
    partial class prctmp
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
            this.lbl_dg_prctmp = new System.Windows.Forms.Label();
            this.dg_prctmp = new Janus.Windows.GridEX.GridEX();
            this.lbl_tb_price = new System.Windows.Forms.Label();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.bt_apply = new Janus.Windows.EditControls.UIButton();
            this.bt_ok = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lbl_dg_prctmp
            // 
            this.lbl_dg_prctmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_dg_prctmp.AutoSize = true;
            this.lbl_dg_prctmp.Location = new System.Drawing.Point(610, 15);
            this.lbl_dg_prctmp.Name = "lbl_dg_prctmp";
            this.lbl_dg_prctmp.Text = "کالاهای زیر قیمت خرید";
            // 
            // dg_prctmp
            // 
            this.dg_prctmp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prctmp.Location = new System.Drawing.Point(120, 12);
            this.dg_prctmp.Name = "dg_prctmp";
            this.dg_prctmp.Size = new System.Drawing.Size(480, 280);
            this.dg_prctmp.TabIndex = 0;
            this.dg_prctmp.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prctmp.GroupByBoxVisible = false;
            this.dg_prctmp.RecordNavigator = true;
            this.dg_prctmp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lbl_tb_price
            // 
            this.lbl_tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tb_price.AutoSize = true;
            this.lbl_tb_price.Location = new System.Drawing.Point(610, 303);
            this.lbl_tb_price.Name = "lbl_tb_price";
            this.lbl_tb_price.Text = "قیمت فروش";
            // 
            // tb_price
            // 
            this.tb_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_price.Location = new System.Drawing.Point(440, 300);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(160, 22);
            this.tb_price.TabIndex = 1;
            // 
            // bt_apply
            // 
            this.bt_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_apply.Location = new System.Drawing.Point(610, 355);
            this.bt_apply.Name = "bt_apply";
            this.bt_apply.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_apply.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_apply.Size = new System.Drawing.Size(100, 33);
            this.bt_apply.TabIndex = 2;
            this.bt_apply.Text = "اعمال قیمت";
            this.bt_apply.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_apply.Click += new System.EventHandler(this.bt_apply_Click);
            // 
            // bt_ok
            // 
            this.bt_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_ok.Location = new System.Drawing.Point(504, 355);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_ok.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_ok.Size = new System.Drawing.Size(100, 33);
            this.bt_ok.TabIndex = 3;
            this.bt_ok.Text = "ادامه F2";
            this.bt_ok.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_ok.Click += new System.EventHandler(this.bt_ok_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(398, 355);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(100, 33);
            this.bt_exit.TabIndex = 4;
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // prctmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.lbl_dg_prctmp);
            this.Controls.Add(this.dg_prctmp);
            this.Controls.Add(this.lbl_tb_price);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.bt_apply);
            this.Controls.Add(this.bt_ok);
            this.Controls.Add(this.bt_exit);
            this.KeyPreview = true;
            this.Name = "prctmp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بررسی قیمت فروش کالاها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prctmp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prctmp_FormClosed);
            this.Load += new System.EventHandler(this.prctmp_Load);
            this.Shown += new System.EventHandler(this.prctmp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prctmp_KeyDown);
            this.dg_prctmp.SelectionChanged += new System.EventHandler(this.dg_prctmp_SelectionChanged);
            this.dg_prctmp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prctmp_KeyDown);
            this.tb_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_price_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_dg_prctmp;
        private Janus.Windows.GridEX.GridEX dg_prctmp;
        private System.Windows.Forms.Label lbl_tb_price;
        private System.Windows.Forms.TextBox tb_price;
        private Janus.Windows.EditControls.UIButton bt_apply;
        private Janus.Windows.EditControls.UIButton bt_ok;
        private Janus.Windows.EditControls.UIButton bt_exit;
    }
}
