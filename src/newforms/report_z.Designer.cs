namespace CYVELIN.newforms
{
    partial class report_z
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
            Janus.Windows.GridEX.GridEXLayout dg_forosh_nasay_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_z));
            Janus.Windows.GridEX.GridEXLayout dg_daryaft_nesya_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tb_dat = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tpl_main = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_tot = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tb_sum_forosh = new System.Windows.Forms.TextBox();
            this.tb_sum_no_naghd = new System.Windows.Forms.TextBox();
            this.tb_mar = new System.Windows.Forms.TextBox();
            this.tb_tot_forosh = new System.Windows.Forms.TextBox();
            this.tb_sum_takh = new System.Windows.Forms.TextBox();
            this.tb_daryaft = new System.Windows.Forms.TextBox();
            this.tb_naghdi = new System.Windows.Forms.TextBox();
            this.tb_tot_sandogh = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_forosh_nasay = new Janus.Windows.GridEX.GridEX();
            this.dg_daryaft_nesya = new Janus.Windows.GridEX.GridEX();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tpl_main.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel_tot.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_forosh_nasay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_daryaft_nesya)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_dat
            // 
            this.tb_dat.Location = new System.Drawing.Point(146, 3);
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(100, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Leave += new System.EventHandler(this.tb_dat_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "تاریخ:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(65, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "نمایش";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tpl_main
            // 
            this.tpl_main.ColumnCount = 1;
            this.tpl_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tpl_main.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tpl_main.Controls.Add(this.panel_tot, 0, 1);
            this.tpl_main.Controls.Add(this.flowLayoutPanel2, 0, 6);
            this.tpl_main.Controls.Add(this.dg_forosh_nasay, 0, 5);
            this.tpl_main.Controls.Add(this.dg_daryaft_nesya, 0, 3);
            this.tpl_main.Controls.Add(this.label10, 0, 2);
            this.tpl_main.Controls.Add(this.label11, 0, 4);
            this.tpl_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpl_main.Location = new System.Drawing.Point(0, 0);
            this.tpl_main.Name = "tpl_main";
            this.tpl_main.RowCount = 7;
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tpl_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tpl_main.Size = new System.Drawing.Size(784, 562);
            this.tpl_main.TabIndex = 3;
            this.tpl_main.Paint += new System.Windows.Forms.PaintEventHandler(this.tpl_main_Paint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.tb_dat);
            this.flowLayoutPanel1.Controls.Add(this.button1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(493, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(288, 34);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // panel_tot
            // 
            this.panel_tot.Controls.Add(this.tableLayoutPanel1);
            this.panel_tot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tot.Location = new System.Drawing.Point(3, 43);
            this.panel_tot.Name = "panel_tot";
            this.panel_tot.Size = new System.Drawing.Size(778, 154);
            this.panel_tot.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tb_sum_forosh, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_sum_no_naghd, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_mar, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tb_tot_forosh, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.tb_sum_takh, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_daryaft, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tb_naghdi, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tb_tot_sandogh, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 154);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tb_sum_forosh
            // 
            this.tb_sum_forosh.Location = new System.Drawing.Point(525, 3);
            this.tb_sum_forosh.Name = "tb_sum_forosh";
            this.tb_sum_forosh.Size = new System.Drawing.Size(100, 22);
            this.tb_sum_forosh.TabIndex = 0;
            // 
            // tb_sum_no_naghd
            // 
            this.tb_sum_no_naghd.Location = new System.Drawing.Point(525, 43);
            this.tb_sum_no_naghd.Name = "tb_sum_no_naghd";
            this.tb_sum_no_naghd.Size = new System.Drawing.Size(100, 22);
            this.tb_sum_no_naghd.TabIndex = 1;
            // 
            // tb_mar
            // 
            this.tb_mar.Location = new System.Drawing.Point(525, 83);
            this.tb_mar.Name = "tb_mar";
            this.tb_mar.Size = new System.Drawing.Size(100, 22);
            this.tb_mar.TabIndex = 2;
            // 
            // tb_tot_forosh
            // 
            this.tb_tot_forosh.Location = new System.Drawing.Point(525, 123);
            this.tb_tot_forosh.Name = "tb_tot_forosh";
            this.tb_tot_forosh.Size = new System.Drawing.Size(100, 22);
            this.tb_tot_forosh.TabIndex = 3;
            // 
            // tb_sum_takh
            // 
            this.tb_sum_takh.Location = new System.Drawing.Point(255, 3);
            this.tb_sum_takh.Name = "tb_sum_takh";
            this.tb_sum_takh.Size = new System.Drawing.Size(100, 22);
            this.tb_sum_takh.TabIndex = 4;
            // 
            // tb_daryaft
            // 
            this.tb_daryaft.Location = new System.Drawing.Point(255, 43);
            this.tb_daryaft.Name = "tb_daryaft";
            this.tb_daryaft.Size = new System.Drawing.Size(100, 22);
            this.tb_daryaft.TabIndex = 5;
            // 
            // tb_naghdi
            // 
            this.tb_naghdi.Location = new System.Drawing.Point(255, 83);
            this.tb_naghdi.Name = "tb_naghdi";
            this.tb_naghdi.Size = new System.Drawing.Size(100, 22);
            this.tb_naghdi.TabIndex = 6;
            // 
            // tb_tot_sandogh
            // 
            this.tb_tot_sandogh.Location = new System.Drawing.Point(255, 123);
            this.tb_tot_sandogh.Name = "tb_tot_sandogh";
            this.tb_tot_sandogh.Size = new System.Drawing.Size(100, 22);
            this.tb_tot_sandogh.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(682, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "جمع فروش نقدی";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(688, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "فروش غیر نقدی";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(685, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "برگشت از فروش";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(719, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 11;
            this.label5.Text = "کل فروش";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(406, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 14);
            this.label6.TabIndex = 12;
            this.label6.Text = "جمع تخفیف فروش";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(423, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "دریافت از نسیه";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(432, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "پرداخت نقدی";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "خالص صندوق";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.bt_print);
            this.flowLayoutPanel2.Controls.Add(this.bt_exit);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(586, 492);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(198, 70);
            this.flowLayoutPanel2.TabIndex = 7;
            // 
            // bt_print
            // 
            this.bt_print.Enabled = false;
            this.bt_print.Location = new System.Drawing.Point(135, 3);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.TabIndex = 0;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Location = new System.Drawing.Point(69, 3);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // dg_forosh_nasay
            // 
            dg_forosh_nasay_DesignTimeLayout.LayoutString = resources.GetString("dg_forosh_nasay_DesignTimeLayout.LayoutString");
            this.dg_forosh_nasay.DesignTimeLayout = dg_forosh_nasay_DesignTimeLayout;
            this.dg_forosh_nasay.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_forosh_nasay.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_forosh_nasay.GroupByBoxVisible = false;
            this.dg_forosh_nasay.Location = new System.Drawing.Point(3, 369);
            this.dg_forosh_nasay.Name = "dg_forosh_nasay";
            this.dg_forosh_nasay.Size = new System.Drawing.Size(778, 120);
            this.dg_forosh_nasay.TabIndex = 8;
            this.dg_forosh_nasay.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_forosh_nasay.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_forosh_nasay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_forosh_nasay.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_forosh_nasay_MouseClick);
            // 
            // dg_daryaft_nesya
            // 
            dg_daryaft_nesya_DesignTimeLayout.LayoutString = resources.GetString("dg_daryaft_nesya_DesignTimeLayout.LayoutString");
            this.dg_daryaft_nesya.DesignTimeLayout = dg_daryaft_nesya_DesignTimeLayout;
            this.dg_daryaft_nesya.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_daryaft_nesya.GroupByBoxVisible = false;
            this.dg_daryaft_nesya.Location = new System.Drawing.Point(3, 223);
            this.dg_daryaft_nesya.Name = "dg_daryaft_nesya";
            this.dg_daryaft_nesya.Size = new System.Drawing.Size(778, 120);
            this.dg_daryaft_nesya.TabIndex = 6;
            this.dg_daryaft_nesya.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_daryaft_nesya.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_daryaft_nesya.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_daryaft_nesya.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_daryaft_nesya.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_daryaft_nesya_MouseClick);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(675, 200);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "لیست دریافت نسیه";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(678, 346);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "لیست فروش نسیه";
            // 
            // report_z
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.tpl_main);
            this.Name = "report_z";
            this.Text = "گزارش Z";
            this.Load += new System.EventHandler(this.report_z_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_z_KeyDown);
            this.tpl_main.ResumeLayout(false);
            this.tpl_main.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel_tot.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_forosh_nasay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_daryaft_nesya)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TableLayoutPanel tpl_main;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel_tot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox tb_sum_forosh;
        private System.Windows.Forms.TextBox tb_sum_no_naghd;
        private System.Windows.Forms.TextBox tb_mar;
        private System.Windows.Forms.TextBox tb_tot_forosh;
        private System.Windows.Forms.TextBox tb_sum_takh;
        private System.Windows.Forms.TextBox tb_daryaft;
        private System.Windows.Forms.TextBox tb_naghdi;
        private System.Windows.Forms.TextBox tb_tot_sandogh;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.GridEX dg_daryaft_nesya;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_forosh_nasay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
    }
}
