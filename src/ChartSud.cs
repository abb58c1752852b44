/*
 * Plots a spline chart of the average monthly "sud" value for one item group picked in a combo
 * box, limited by an optional from/to date range. On load both date boxes get the current date
 * from mainclass.ShamsiDateNow and the combo box is filled by type_select. Changing the selection
 * or leaving a date box calls DrowChart. DrowChart rebuilds the points through SetUpPiePoints,
 * which runs SQL through mainclass.selsql, and then reapplies titles and axes through SetChart.
 * The points are also kept in lstDataPoints so the tooltip handler can read them back by point
 * index. Print, preview and save go to the Graph helper; focus and settings handling go to
 * myclass.s.
 */
namespace CYVELIN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX.EditControls;

    public class ChartSud : Form
    {
        /// <summary>
        /// Graph helper used by the print, preview and save buttons, always applied to mscSales.
        /// </summary>
        private Graph gr = new Graph();
        /// <summary>
        /// Points from the last DrowChart run with a non-empty selection; null until then. Item i
        /// matches chart point i.
        /// </summary>
        private List<AppDataPoint> lstDataPoints;
        private IContainer components = null;
        private Chart mscSales;
        internal ToolTip ToolTip1;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Label label2;
        private Label label1;
        private EditBox tb_ta_sabt;
        private EditBox tb_az_sabt;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Label label5;
        private UIComboBox cb_type;
        private UIButton btn_Save;
        private UIButton btn_Preview;
        private UIButton bt_print;
        private UIButton bt_exit;
        private UIButton btn_help;

        public ChartSud()
        {
            this.InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            this.gr.PrintGraph(this.mscSales);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            this.gr.PreviewGraph(this.mscSales);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            this.gr.SaveGraph(this.mscSales);
        }

        /// <summary>
        /// Focus enter and leave go through myclass.s, as they do for the two date boxes.
        /// </summary>
        private void cb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.DrowChart();
        }

        /// <summary>
        /// The date boxes are filled before type_select binds the combo box, so any chart drawn
        /// afterwards sees the default range.
        /// </summary>
        private void ChartKharid_Load(object sender, EventArgs e)
        {
            this.tb_az_sabt.Text = mainclass.ShamsiDateNow();
            this.tb_ta_sabt.Text = mainclass.ShamsiDateNow();
            this.tb_az_sabt.Focus();
            this.type_select();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void ChartSud_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved on FormClosing, which runs before FormClosed hands the form to
        /// frm_close.
        /// </summary>
        private void ChartSud_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void ChartSud_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        private void DrowChart()
        {
            // With an empty selection the old points stay on the chart, but SetChart still runs
            // and retitles it.
            if (!string.IsNullOrEmpty(this.cb_type.Text.Trim()))
            {
                this.mscSales.Series[0].Points.Clear();
                this.lstDataPoints = this.SetUpPiePoints();
                // Points are added in list order, so a chart point index can be used directly as
                // an index into lstDataPoints.
                for (int i = 0;  i <= (this.lstDataPoints.Count - 1);  i++)
                {
                    this.mscSales.Series[0].Points.AddXY(this.lstDataPoints[i].DataKey, new object[] { this.lstDataPoints[i].DataValue });
                }
            }
            this.SetChart();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The chart has one area and one series; DrowChart and SetChart reach them as index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea area = new ChartArea();
            Legend legend = new Legend();
            Series series = new Series();
            Title title = new Title();
            UIComboBoxItem item = new UIComboBoxItem();
            UIComboBoxItem item2 = new UIComboBoxItem();
            this.mscSales = new Chart();
            this.ToolTip1 = new ToolTip(this.components);
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tb_ta_sabt = new EditBox();
            this.tb_az_sabt = new EditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label5 = new Label();
            this.cb_type = new UIComboBox();
            this.btn_Save = new UIButton();
            this.btn_Preview = new UIButton();
            this.bt_print = new UIButton();
            this.bt_exit = new UIButton();
            this.btn_help = new UIButton();
            ((ISupportInitialize)this.mscSales).BeginInit();
            ((ISupportInitialize)this.g1).BeginInit();
            this.g1.SuspendLayout();
            ((ISupportInitialize)this.panel1).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.mscSales.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            area.AxisX.Interval = 1.0;
            area.Name = "ChartArea1";
            this.mscSales.ChartAreas.Add(area);
            legend.Name = "Legend1";
            this.mscSales.Legends.Add(legend);
            this.mscSales.Location = new Point(5, 110);
            this.mscSales.Margin = new Padding(5);
            this.mscSales.Name = "mscSales";
            series.BorderWidth = 3;
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Spline;
            series.Legend = "Legend1";
            series.LegendText = "درصد سود";
            series.Name = "Series1";
            this.mscSales.Series.Add(series);
            this.mscSales.Size = new Size(0x40d, 490);
            this.mscSales.TabIndex = 0;
            this.mscSales.Text = "mscSales";
            title.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            title.Name = "Title1";
            title.Text = "نرخ سود وزیان";
            this.mscSales.Titles.Add(title);
            this.mscSales.GetToolTipText += new EventHandler<ToolTipEventArgs>(this.mscSales_GetToolTipText);
            this.mscSales.Customize += new EventHandler(this.mscSales_Customize);
            this.g1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Controls.Add(this.tb_ta_sabt);
            this.g1.Controls.Add(this.tb_az_sabt);
            this.g1.Font = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new Point(0x1a7, 4);
            this.g1.Margin = new Padding(5);
            this.g1.Name = "g1";
            this.g1.Size = new Size(0x284, 0x60);
            this.g1.TabIndex = 8;
            this.g1.Text = "تاريخ خریدوفروش";
            this.g1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.VS2005;
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new Point(0xf5, 0x30);
            this.label2.Margin = new Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2c, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "تا تاريخ:";
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new Point(0x227, 0x2b);
            this.label1.Margin = new Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x2c, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاريخ:";
            this.tb_ta_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_ta_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_ta_sabt.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_ta_sabt.Location = new Point(0x54, 0x2b);
            this.tb_ta_sabt.Margin = new Padding(5);
            this.tb_ta_sabt.MaxLength = 10;
            this.tb_ta_sabt.Name = "tb_ta_sabt";
            this.tb_ta_sabt.Size = new Size(0x97, 0x16);
            this.tb_ta_sabt.TabIndex = 1;
            this.tb_ta_sabt.Tag = "label2,se";
            this.tb_ta_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_ta_sabt.KeyDown += new KeyEventHandler(this.tb_ta_sabt_KeyDown);
            this.tb_ta_sabt.KeyPress += new KeyPressEventHandler(this.tb_ta_sabt_KeyPress);
            this.tb_ta_sabt.Enter += new EventHandler(this.tb_ta_sabt_Enter);
            this.tb_ta_sabt.Leave += new EventHandler(this.tb_ta_sabt_Leave);
            this.tb_az_sabt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.tb_az_sabt.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_az_sabt.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.tb_az_sabt.Location = new Point(0x185, 0x2a);
            this.tb_az_sabt.Margin = new Padding(5);
            this.tb_az_sabt.MaxLength = 10;
            this.tb_az_sabt.Name = "tb_az_sabt";
            this.tb_az_sabt.Size = new Size(0x97, 0x16);
            this.tb_az_sabt.TabIndex = 0;
            this.tb_az_sabt.Tag = "label1,se";
            this.tb_az_sabt.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_az_sabt.KeyDown += new KeyEventHandler(this.tb_az_sabt_KeyDown);
            this.tb_az_sabt.Enter += new EventHandler(this.tb_az_sabt_Enter);
            this.tb_az_sabt.Leave += new EventHandler(this.tb_az_sabt_Leave);
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cb_type);
            this.panel1.Location = new Point(5, 4);
            this.panel1.Margin = new Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x197, 0x61);
            this.panel1.TabIndex = 9;
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new Point(0x155, 0x24);
            this.label5.Margin = new Padding(5, 0, 5, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2f, 14);
            this.label5.TabIndex = 2;
            this.label5.Text = "نوع کالا:";
            this.cb_type.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_type.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            item.FormatStyle.Alpha = 0;
            item.IsSeparator = false;
            item.Text = "كليه چكها";
            item.Value = (short)1;
            item2.FormatStyle.Alpha = 0;
            item2.IsSeparator = false;
            item2.Text = "چكهاي دريافتني";
            item2.Value = (short)2;
            this.cb_type.Items.AddRange(new UIComboBoxItem[] { item, item2 });
            this.cb_type.Location = new Point(11, 0x1f);
            this.cb_type.Margin = new Padding(5);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new Size(320, 0x16);
            this.cb_type.TabIndex = 3;
            this.cb_type.Tag = "label5,se";
            this.cb_type.SelectedIndexChanged += new EventHandler(this.cb_type_SelectedIndexChanged);
            this.cb_type.Enter += new EventHandler(this.cb_type_Enter);
            this.cb_type.Leave += new EventHandler(this.cb_type_Leave);
            this.btn_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Save.FlatBorderColor = SystemColors.ControlDark;
            this.btn_Save.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_Save.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Save.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_Save.Location = new Point(0x30f, 0x260);
            this.btn_Save.Margin = new Padding(4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Save.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Save.ShowFocusRectangle = false;
            this.btn_Save.Size = new Size(80, 0x4a);
            this.btn_Save.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_Save.TabIndex = 0x40;
            this.btn_Save.Tag = "su";
            this.btn_Save.Text = "ذخیره";
            this.btn_Save.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
            this.btn_Preview.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_Preview.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_Preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_Preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_Preview.Location = new Point(0x35f, 0x260);
            this.btn_Preview.Margin = new Padding(4);
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_Preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_Preview.ShowFocusRectangle = false;
            this.btn_Preview.Size = new Size(100, 0x4a);
            this.btn_Preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_Preview.TabIndex = 0x3f;
            this.btn_Preview.Tag = "sh.pr";
            this.btn_Preview.Text = "پیش نمایش";
            this.btn_Preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_Preview.Click += new EventHandler(this.btn_Preview_Click);
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new Point(0x3c3, 0x260);
            this.bt_print.Margin = new Padding(4);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(80, 0x4a);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_print.TabIndex = 0x3e;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new Point(0x2bf, 0x260);
            this.bt_exit.Margin = new Padding(4);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(80, 0x4a);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 0x41;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(0x24, 0x260);
            this.btn_help.Margin = new Padding(4);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(80, 0x4a);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 0x42;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            base.ClientSize = new Size(0x420, 0x2b9);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.btn_Save);
            base.Controls.Add(this.btn_Preview);
            base.Controls.Add(this.bt_print);
            base.Controls.Add(this.bt_exit);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.g1);
            base.Controls.Add(this.mscSales);
            this.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Margin = new Padding(4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChartSud";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "نمودار تغییرات درصد سود کالا";
            base.Load += new EventHandler(this.ChartKharid_Load);
            base.FormClosing += new FormClosingEventHandler(this.ChartSud_FormClosing);
            base.FormClosed += new FormClosedEventHandler(this.ChartSud_FormClosed);
            base.Resize += new EventHandler(this.ChartSud_Resize);
            ((ISupportInitialize)this.mscSales).EndInit();
            ((ISupportInitialize)this.g1).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((ISupportInitialize)this.panel1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void mscSales_Customize(object sender, EventArgs e)
        {
        }

        private void mscSales_GetToolTipText(object sender, ToolTipEventArgs e)
        {
            if (e.HitTestResult.ChartElementType == ChartElementType.DataPoint)
            {
                if (e.HitTestResult.PointIndex >= 0)
                {
                    // Label is "key, value" from the list item at the hovered index; a point with
                    // key K and value 12.5 shows "K, 12.5".
                    e.Text = this.lstDataPoints[e.HitTestResult.PointIndex].DataKey.ToString() + ", " + this.lstDataPoints[e.HitTestResult.PointIndex].DataValue.ToString();
                }
            }
        }

        private void SetChart()
        {
            // Fixed title text plus the selected item text; fonts, chart type and legend text are
            // reset on every draw.
            this.mscSales.Titles[0].Text = " نمودار درصد سود کالا  " + this.cb_type.Text;
            this.mscSales.Titles[0].Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.mscSales.Series[0].ChartType = SeriesChartType.Spline;
            this.mscSales.Series[0].LegendText = "درصد سود";
            this.mscSales.Series[0].Font = new Font("Tahoma", 8f, FontStyle.Bold);
            ChartArea area = this.mscSales.ChartAreas[0];
            area.AxisX.Interval = 1.0;
            // The X axis starts at 0 with a step of 1, so each month label gets its own tick.
            area.AxisX.Minimum = 0.0;
            area.AxisX.Title = "تاریخ";
            area.AxisX.TitleFont = new Font("Tahoma", 8f, FontStyle.Bold);
            area.AxisY.Title = "درصد سود";
            area.AxisY.TitleFont = new Font("Tahoma", 8f, FontStyle.Bold);
        }

        private List<AppDataPoint> SetUpPiePoints()
        {
            DataSet set = new DataSet();
            string str = "";
            string str2 = "";
            // A bound is added only when main.machdate's form of the box text passes main.isdatep;
            // it is then converted with mainclass.ToSmalMiladiDate. If only the to-date is valid,
            // str is "and (dat<='B')". If both are valid, it is "and (dat>='A')and (dat<='B')".
            if (main.isdatep(main.machdate(this.tb_az_sabt.Text.Trim())))
            {
                str = "and (dat>='" + mainclass.ToSmalMiladiDate(this.tb_az_sabt.Text.Trim()) + "')";
            }
            if (main.isdatep(main.machdate(this.tb_ta_sabt.Text.Trim())))
            {
                if (str.Length > 0)
                {
                    str = str + "and (dat<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
                }
                else
                {
                    str = "and (dat<='" + mainclass.ToSmalMiladiDate(this.tb_ta_sabt.Text.Trim()) + "')";
                }
            }
            // Rows are grouped by year and month into a "year/month" label with the average sud.
            // Fixed filters are stut = 1, ag = 0 and transanbar = 0, and mainid comes from the
            // combo's SelectedValue as text.
            str2 = "SELECT DISTINCT CAST(yeart AS nvarchar) + '/' + CAST(mont AS nvarchar) AS mont, avg(sud) as sud FROM         dbo.SudePayeKala_v WHERE     (stut = 1) AND (ag = 0) AND (transanbar = 0) AND (mainid = " + this.cb_type.SelectedValue + ") ";
            if (str.Length > 0)
            {
                str2 = str2 + str;
            }
            // GROUP BY is added after the optional date conditions so they stay inside the WHERE
            // clause. With no ORDER BY, the X axis order follows the order in which rows come
            // back.
            str2 = str2 + " group by yeart,mont";
            set = mainclass.selsql(str2);
            List<AppDataPoint> list = new List<AppDataPoint>();
            // A null result gives an empty list, so DrowChart leaves the chart with no points.
            if (set != null)
            {
                int num = 0;
                while (num <= (set.Tables[0].Rows.Count - 1))
                {
                    AppDataPoint item = new AppDataPoint();
                    item.DataValue = Convert.ToDouble(set.Tables[0].Rows[num]["sud"]);
                    item.DataKey = set.Tables[0].Rows[num]["mont"];
                    list.Add(item);
                    num++;
                }
            }
            return list;
        }

        private void tb_az_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_az_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the to-date box, and SuppressKeyPress keeps the key from reaching the
            // control.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_ta_sabt.Focus();
            }
        }

        private void tb_az_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string text = main.machdate(this.tb_az_sabt.Text);
            this.tb_az_sabt.Text = text;
            // Accepts a valid date or an empty box. Otherwise it warns, refocuses and selects all
            // without redrawing. An empty box redraws with no lower bound.
            if (!(main.isdatep(this.tb_az_sabt.Text) | (this.tb_az_sabt.Text == "")))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_az_sabt.Focus();
                this.tb_az_sabt.SelectAll();
            }
            else
            {
                this.DrowChart();
                myclass.s.tb_l(this.tb_az_sabt);
            }
        }

        private void tb_ta_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Enter moves on to the combo box, continuing the from-date, to-date, type order.
        /// </summary>
        private void tb_ta_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.cb_type.Focus();
            }
        }

        private void tb_ta_sabt_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tb_ta_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Clearing this box does not redraw. An invalid date warns and refocuses but still
            // redraws, and SetUpPiePoints leaves that bound out.
            if (!string.IsNullOrEmpty(this.tb_ta_sabt.Text.Trim()))
            {
                string text = main.machdate(this.tb_ta_sabt.Text);
                this.tb_ta_sabt.Text = text;
                if (!(main.isdatep(this.tb_ta_sabt.Text) | (this.tb_ta_sabt.Text == "")))
                {
                    MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_ta_sabt.Focus();
                }
                this.DrowChart();
                myclass.s.tb_l(this.tb_ta_sabt);
            }
        }

        private void type_select()
        {
            // Only rows with idanbar = 1 are listed, sorted by name. mainid becomes the
            // SelectedValue that SetUpPiePoints puts into its query.
            string selectCommand = "SELECT     mainid, nam FROM         dbo.fn_prc() AS fn_prc_1 where idanbar=1 ORDER BY nam ";
            DataSet set = mainclass.selsql(selectCommand);
            this.cb_type.DataSource = set.Tables[0];
            this.cb_type.DisplayMember = "nam";
            this.cb_type.ValueMember = "mainid";
        }
    }
}
