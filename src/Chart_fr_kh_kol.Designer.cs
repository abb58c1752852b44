namespace CYVELIN
{
    partial class Chart_fr_kh_kol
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.mscSales = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_ta_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_az_sabt = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_Save = new Janus.Windows.EditControls.UIButton();
            this.btn_Preview = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.mscSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.ResumeLayout();
            // 
            // mscSales
            // 
            this.mscSales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mscSales.BorderlineColor = System.Drawing.Color.Black;
            this.mscSales.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Interval = 1D;
            chartArea1.AxisX2.Interval = 1D;
            chartArea1.Name = "ChartArea1";
            this.mscSales.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.mscSales.Legends.Add(legend1);
            this.mscSales.Location = new System.Drawing.Point(13, 60);
            this.mscSales.Margin = new System.Windows.Forms.Padding(4);
            this.mscSales.Name = "mscSales";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Legend = "Legend1";
            series1.LegendText = "مبلغ فروش";
            series1.Name = "Series1";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.LegendText = "مبلغ سود";
            series2.Name = "Series2";
            this.mscSales.Series.Add(series1);
            this.mscSales.Series.Add(series2);
            this.mscSales.Size = new System.Drawing.Size(766, 427);
            this.mscSales.TabIndex = 2;
            this.mscSales.Text = "mscSales";
            title1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "نمودار مقایسه ای  فروش  و قیمت خرید کالای فروش رفته";
            this.mscSales.Titles.Add(title1);
            this.mscSales.GetToolTipText += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ToolTipEventArgs>(this.mscSales_GetToolTipText);
            // 
            // g1
            // 
            this.g1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(13, 1);
            this.g1.Margin = new System.Windows.Forms.Padding(4);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(766, 51);
            this.g1.TabIndex = 0;
            this.g1.Text = "تاريخ خریدوفروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(486, 24);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(715, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_ta_sabt
            // 
            this.tb_ta_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_sabt.Location = new System.Drawing.Point(309, 20);
            this.tb_ta_sabt.Margin = new System.Windows.Forms.Padding(4);
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new System.Drawing.Size(169, 22);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_sabt.Leave += new System.EventHandler(this.tb_ta_sabt_Leave);
            this.tb_ta_sabt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Enter += new System.EventHandler(this.tb_ta_sabt_Enter);
            // 
            // tb_az_sabt
            // 
            this.tb_az_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_sabt.Location = new System.Drawing.Point(538, 20);
            this.tb_az_sabt.Margin = new System.Windows.Forms.Padding(4);
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new System.Drawing.Size(169, 22);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.Layout += new System.Windows.Forms.LayoutEventHandler(this.tb_az_sabt_Layout);
            this.tb_az_sabt.Leave += new System.EventHandler(this.tb_az_sabt_Leave);
            this.tb_az_sabt.Enter += new System.EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_sabt_KeyDown);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_Save.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Save.Location = new System.Drawing.Point(573, 494);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.ShowFocusRectangle = false;
            this.btn_Save.Size = new System.Drawing.Size(60, 60);
            this.btn_Save.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Save.TabIndex = 20;
            this.btn_Save.Tag = "sa";
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Preview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_Preview.Location = new System.Drawing.Point(633, 494);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Preview.ShowFocusRectangle = false;
            this.btn_Preview.Size = new System.Drawing.Size(82, 60);
            this.btn_Preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_Preview.TabIndex = 19;
            this.btn_Preview.Tag = "sh.pr";
            this.btn_Preview.Text = "پیش نمایش";
            this.btn_Preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(715, 494);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 18;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(513, 494);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 21;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(13, 494);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // Chart_fr_kh_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Preview);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.mscSales);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Chart_fr_kh_kol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "نمودار مقایسه ای  فروش  و قیمت خرید کالای فروش رفته";
            this.Load += new System.EventHandler(this.ChartKharid_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Chart_fr_kh_kol_FormClosing);
            this.Resize += new System.EventHandler(this.Chart_fr_kh_kol_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.mscSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart mscSales;
        internal System.Windows.Forms.ToolTip ToolTip1;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_az_sabt;
        private Janus.Windows.EditControls.UIButton btn_Save;
        private Janus.Windows.EditControls.UIButton btn_Preview;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
