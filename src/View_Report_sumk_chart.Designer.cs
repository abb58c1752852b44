namespace CYVELIN
{
    partial class View_Report_sumk_chart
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
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_Report_sumk_chart));
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_prn = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Column.Location = new System.Drawing.Point(700, 5);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(60, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btn_prn);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(7, 476);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 76);
            this.panel1.TabIndex = 0;
            // 
            // btn_prn
            // 
            this.btn_prn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_prn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_prn.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_prn.Location = new System.Drawing.Point(67, 6);
            this.btn_prn.Name = "btn_prn";
            this.btn_prn.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_prn.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_prn.Size = new System.Drawing.Size(60, 60);
            this.btn_prn.TabIndex = 1;
            this.btn_prn.Tag = "pr";
            this.btn_prn.Text = "چاپ";
            this.btn_prn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_prn.Click += new System.EventHandler(this.btn_prn_Click);
            this.btn_prn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_prn_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit.Location = new System.Drawing.Point(7, 6);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Btn_Pie
            // 
            this.Btn_Pie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.Btn_Pie.Location = new System.Drawing.Point(640, 5);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(60, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.Btn_Pie.Click += new System.EventHandler(this.Btn_Pie_Click);
            // 
            // chart_Show
            // 
            this.chart_Show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Show.BackColor = System.Drawing.Color.WhiteSmoke;
            this.chart_Show.BackGradientEndColor = System.Drawing.Color.White;
            this.chart_Show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.chart_Show.BorderSkin.FrameBackColor = System.Drawing.Color.Black;
            this.chart_Show.BorderSkin.FrameBackGradientEndColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.FrameBorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart_Show.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.chart_Show.BorderSkin.SkinStyle = Dundas.Charting.WinControl.BorderSkinStyle.Raised;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.WallWidth = 1;
            chartArea1.AxisX.IntervalAutoMode = Dundas.Charting.WinControl.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LabelsAutoFitMaxFontSize = 8;
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.OffsetLabels = true;
            chartArea1.AxisX.MajorGrid.Interval = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Interval = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.Inside;
            chartArea1.AxisX.ScaleBreakStyle.CollapsibleSpaceThreshold = 50;
            chartArea1.AxisX2.LabelStyle.Interval = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisX2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.Interval = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.Interval = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisX2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.Interval = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY2.LabelStyle.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.LabelStyle.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.Interval = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorGrid.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorGrid.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.Interval = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BorderColor = System.Drawing.Color.Empty;
            chartArea1.Name = "Default";
            this.chart_Show.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(6, 13);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.MarkerSize = 1;
            series1.Name = "series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Size = new System.Drawing.Size(775, 457);
            this.chart_Show.TabIndex = 3;
            this.chart_Show.TabStop = false;
            this.chart_Show.Text = resources.GetString("chart_Show.Text");
            title1.Docking = Dundas.Charting.WinControl.Docking.Left;
            title1.Name = "Title1";
            title2.Name = "Title2";
            title3.Name = "Title3";
            title4.Name = "Title4";
            this.chart_Show.Titles.Add(title1);
            this.chart_Show.Titles.Add(title2);
            this.chart_Show.Titles.Add(title3);
            this.chart_Show.Titles.Add(title4);
            // 
            // View_Report_sumk_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "View_Report_sumk_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.View_Report_sumk_chart_FormClosing);
            this.Resize += new System.EventHandler(this.View_Report_sumk_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_kharid_sumk_chart_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_prn;
        private Janus.Windows.EditControls.UIButton Btn_Pie;
    }
}
