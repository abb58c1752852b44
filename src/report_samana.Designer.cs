namespace CYVELIN
{
    partial class report_samana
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
            Janus.Windows.GridEX.GridEXLayout dg_samana_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_samana));
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_excel = new Janus.Windows.EditControls.UIButton();
            this.dg_samana = new Janus.Windows.GridEX.GridEX();
            this.tb_dat1 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_calc = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_fill_cod_darie = new Janus.Windows.EditControls.UIButton();
            this.bt_round_price = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_samana)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(721, 476);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_excel
            // 
            this.bt_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_excel.Location = new System.Drawing.Point(655, 476);
            this.bt_excel.Name = "bt_excel";
            this.bt_excel.Size = new System.Drawing.Size(60, 60);
            this.bt_excel.TabIndex = 7;
            this.bt_excel.Tag = "sn.ex";
            this.bt_excel.Text = "اکسل";
            this.bt_excel.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_excel.Click += new System.EventHandler(this.bt_excel_Click);
            // 
            // dg_samana
            // 
            this.dg_samana.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_samana.AutomaticSort = false;
            dg_samana_DesignTimeLayout.LayoutString = resources.GetString("dg_samana_DesignTimeLayout.LayoutString");
            this.dg_samana.DesignTimeLayout = dg_samana_DesignTimeLayout;
            this.dg_samana.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_samana.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_samana.GroupByBoxVisible = false;
            this.dg_samana.Location = new System.Drawing.Point(8, 131);
            this.dg_samana.Name = "dg_samana";
            this.dg_samana.Size = new System.Drawing.Size(769, 339);
            this.dg_samana.TabIndex = 5;
            this.dg_samana.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_samana.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_samana_MouseClick);
            // 
            // tb_dat1
            // 
            this.tb_dat1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat1.Location = new System.Drawing.Point(650, 34);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(121, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown_1);
            this.tb_dat1.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_dat1_Layout);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave_1);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.Location = new System.Drawing.Point(650, 85);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(121, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown_1);
            this.tb_dat2.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_dat2_Layout);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave_1);
            // 
            // bt_calc
            // 
            this.bt_calc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_calc.Location = new System.Drawing.Point(365, 32);
            this.bt_calc.Name = "bt_calc";
            this.bt_calc.Size = new System.Drawing.Size(269, 24);
            this.bt_calc.TabIndex = 2;
            this.bt_calc.Text = "محاسبه";
            this.bt_calc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_calc.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(727, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(727, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "تا تاریخ:";
            // 
            // bt_fill_cod_darie
            // 
            this.bt_fill_cod_darie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_fill_cod_darie.Location = new System.Drawing.Point(365, 83);
            this.bt_fill_cod_darie.Name = "bt_fill_cod_darie";
            this.bt_fill_cod_darie.Size = new System.Drawing.Size(269, 24);
            this.bt_fill_cod_darie.TabIndex = 3;
            this.bt_fill_cod_darie.Text = "کدهای خالی با کد پیش فرض پر شود ";
            this.bt_fill_cod_darie.Visible = false;
            this.bt_fill_cod_darie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_fill_cod_darie.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_round_price
            // 
            this.bt_round_price.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_round_price.Location = new System.Drawing.Point(62, 32);
            this.bt_round_price.Name = "bt_round_price";
            this.bt_round_price.Size = new System.Drawing.Size(271, 24);
            this.bt_round_price.TabIndex = 4;
            this.bt_round_price.Text = "رند کردن قیمت جزء فروش و اصلاح ارزش افزوده";
            this.bt_round_price.Visible = false;
            this.bt_round_price.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_round_price.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // report_samana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.bt_round_price);
            this.Controls.Add(this.bt_fill_cod_darie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_calc);
            this.Controls.Add(this.tb_dat2);
            this.Controls.Add(this.tb_dat1);
            this.Controls.Add(this.dg_samana);
            this.Controls.Add(this.bt_excel);
            this.Controls.Add(this.bt_exit);
            this.Name = "report_samana";
            this.Text = "گزارش سامانه جامع تجارت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_samana_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_samana_FormClosed);
            this.Load += new System.EventHandler(this.report_samana_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_samana)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_excel;
        private Janus.Windows.GridEX.GridEX dg_samana;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
        private Janus.Windows.EditControls.UIButton bt_calc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton bt_fill_cod_darie;
        private Janus.Windows.EditControls.UIButton bt_round_price;
    }
}
