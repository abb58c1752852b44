namespace CYVELIN
{
    partial class ChartKharid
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
            this.ZedGraphChart = new ZedGraph.ZedGraphControl();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_az_sabt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_kala = new Janus.Windows.EditControls.UIComboBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.btn_Preview = new Janus.Windows.EditControls.UIButton();
            this.btn_Save = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ZedGraphChart
            // 
            this.ZedGraphChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZedGraphChart.IsShowPointValues = true;
            this.ZedGraphChart.Location = new System.Drawing.Point(13, 60);
            this.ZedGraphChart.Name = "ZedGraphChart";
            this.ZedGraphChart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ZedGraphChart.ScrollGrace = 0D;
            this.ZedGraphChart.ScrollMaxX = 0D;
            this.ZedGraphChart.ScrollMaxY = 0D;
            this.ZedGraphChart.ScrollMaxY2 = 0D;
            this.ZedGraphChart.ScrollMinX = 0D;
            this.ZedGraphChart.ScrollMinY = 0D;
            this.ZedGraphChart.ScrollMinY2 = 0D;
            this.ZedGraphChart.Size = new System.Drawing.Size(766, 427);
            this.ZedGraphChart.TabIndex = 3;
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Location = new System.Drawing.Point(13, 4);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(766, 50);
            this.g1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(700, 20);
            this.label1.Name = "label1";
            this.label1.Text = "از تاريخ:";
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Location = new System.Drawing.Point(605, 16);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(90, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Enter += new System.EventHandler(this.control_Enter);
            this.tb_az_sabt.Leave += new System.EventHandler(this.date_Leave);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(545, 20);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Location = new System.Drawing.Point(450, 16);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(90, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Enter += new System.EventHandler(this.control_Enter);
            this.tb_ta_sabt.Leave += new System.EventHandler(this.date_Leave);
            this.tb_ta_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(400, 20);
            this.label3.Name = "label3";
            this.label3.Text = "کالا:";
            // 
            // cb_kala
            // 
            this.cb_kala.Location = new System.Drawing.Point(130, 16);
            this.cb_kala.Name = "cb_kala";
            this.cb_kala.Size = new System.Drawing.Size(260, 22);
            this.cb_kala.TabIndex = 2;
            this.cb_kala.SelectedIndexChanged += new System.EventHandler(this.cb_kala_SelectedIndexChanged);
            this.cb_kala.Enter += new System.EventHandler(this.control_Enter);
            this.cb_kala.Leave += new System.EventHandler(this.control_Leave);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.cb_kala);
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_exit.Location = new System.Drawing.Point(13, 496);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Size = new System.Drawing.Size(80, 34);
            this.bt_exit.TabIndex = 10;
            this.bt_exit.Text = "خروج";
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.Controls.Add(this.bt_exit);
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_print.Location = new System.Drawing.Point(99, 496);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(80, 34);
            this.bt_print.TabIndex = 11;
            this.bt_print.Text = "چاپ";
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.Controls.Add(this.bt_print);
            this.btn_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Preview.Location = new System.Drawing.Point(185, 496);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(80, 34);
            this.btn_Preview.TabIndex = 12;
            this.btn_Preview.Text = "پیش نمایش";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            this.Controls.Add(this.btn_Preview);
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Save.Location = new System.Drawing.Point(271, 496);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(80, 34);
            this.btn_Save.TabIndex = 13;
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.Controls.Add(this.btn_Save);
            // 
            // ChartKharid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 540);
            this.Controls.Add(this.ZedGraphChart);
            this.Controls.Add(this.g1);
            this.Name = "ChartKharid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمودار تغییرات قیمت خرید";
            this.Load += new System.EventHandler(this.ChartKharid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChartKharid_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChartKharid_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZedGraph.ZedGraphControl ZedGraphChart;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox tb_az_sabt;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.TextBox tb_ta_sabt;
        private System.Windows.Forms.Label label3;
        protected Janus.Windows.EditControls.UIComboBox cb_kala;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton btn_Preview;
        private Janus.Windows.EditControls.UIButton btn_Save;
    }
}
