/*
 * Draws a chart from a DataTable handed in by the caller and lets the user switch between a column
 * view and a pie view, print it, or close the form. The constructor stores the table, the X column
 * name and the two dates before the designer controls are built; Load then calls Chart_Data, which
 * clears and rebuilds the series each time. The tagselect field is shared: the chart buttons set
 * it before calling Chart_Data, and the print handler reads it to pick the last title's text. The
 * code relies on the designer creating four titles, addressed by index 0 to 3.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class View_Report_sumk_chart : CYVELIN.orginal1
    {
        /// <summary>
        /// 0 selects the column view with two series; any other value selects the pie view.
        /// </summary>
        private int tagselect = 0;
        DataTable tbData = new DataTable();
        string valueMem = "";
        string date_f = "";
        string date_t = "";
        string p_title1 = "";
        string p_title2 = "";

        /// <summary>
        /// tagc sets the initial view, and valMem names the TB column used for X values. dateT and
        /// dateF are only used in the printed date title.
        /// </summary>
        public View_Report_sumk_chart(int tagc, DataTable TB, string valMem, string dateT, string dateF)
        {
            this.tagselect = tagc;
            this.tbData = TB;
            this.valueMem = valMem;
            this.date_t = dateT;
            this.date_f = dateF;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the chart from tbData using the current tagselect and binds it. Any exception,
        /// such as a missing column in tbData, is caught here, shown in a message box and logged,
        /// so it does not reach the callers.
        /// </summary>
        private void Chart_Data()
        {
            try
            {
                // Clears values from the previous binding and removes all series, including the
                // designer's series1, so repeated clicks never stack up series.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();
                Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series
                {
                    Color = Color.FromArgb(200, 0, 0x9b, 0xff),
                    Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0),
                    CustomAttributes = "LabelStyle=Top",
                    ShowLabelAsValue = true,
                    BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid,
                    ShadowOffset = 1,
                    BorderWidth = 1
                };
                // The column view compares two totals per X value: series1 reads the summk column
                // and series2 reads the sumk column, both sharing the same X column.
                if (this.tagselect == 0)
                {
                    series2.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    series2.LegendText = "جمع مبلغ خريد";
                    Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series
                    {
                        LegendText = "جمع مبلغ مرجوعي ",
                        Type = Dundas.Charting.WinControl.SeriesChartType.Column,
                        Color = Color.FromArgb(200, 0, 250, 0),
                        Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Regular, GraphicsUnit.Point, 0),
                        CustomAttributes = "LabelStyle=Top",
                        ShowLabelAsValue = true,
                        Label = "#VALY",
                        BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid,
                        ShadowOffset = 1,
                        BorderWidth = 1,
                        ShowInLegend = true
                    };
                    // The swap is written back to the field, so every later call and view uses
                    // monnam. For example, a caller passing "mont" gets "monnam" for both the
                    // column and the pie view.
                    if (this.valueMem == "mont")
                    {
                        this.valueMem = "monnam";
                    }
                    series1.ValueMemberX = this.valueMem;
                    series1.ValueMembersY = "summk";
                    series2.ValueMemberX = this.valueMem;
                    series2.ValueMembersY = "sumk";
                    // series1 is added before series2, which is added after the branch, so the
                    // summk series is drawn first in each category.
                    chart_Show.Series.Add(series1);
                    chart_Show.Titles[3].Text = "مجموع خريد و مرجوعي خريد";
                }
                else
                {
                    // The pie view draws only one series, taken from the summand column. #VALX and
                    // #VALY are chart keywords that are replaced by each point's X and Y value, so
                    // every slice shows its category and amount.
                    series2.Type = Dundas.Charting.WinControl.SeriesChartType.Pie;
                    series2.ValueMemberX = this.valueMem;
                    series2.ValueMembersY = "summand";
                    series2.LegendText = "#VALX";
                    series2.Label = "#VALX \n  \n #VALY";
                    chart_Show.Titles[3].Text = "مانده خريد خالص";
                }
                chart_Show.Series.Add(series2);
                // These 3D settings are applied on every rebuild, so they hold for both views
                // whatever the designer set.
                chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;
                // The print handler moves this title to the bottom, so it is moved back to the top
                // here on each rebuild.
                chart_Show.Titles[3].Alignment = ContentAlignment.TopRight;
                chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
                // Binding happens only after the series and their column names are in place;
                // DataBind reads the rows into points for each series.
                chart_Show.DataSource = this.tbData;
                chart_Show.DataBind();
                chart_Show.Invalidate(true);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Chart_Data", exception.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// The shared load routine runs first. KeyPreview is turned on last, so the form's KeyDown
        /// handler sees keys before the focused button does.
        /// </summary>
        private void FDetail_MainFPrc_sum_chart_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);  
            try
            {
                Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "FDetail_MainFPrc_sum_chart_Load", exception.Message.setlenformsg(), "");
            }
            KeyPreview = true;
        }

        /// <summary>
        /// Sets the column view and redraws the chart.
        /// </summary>
        private void Btn_Column_Click(object sender, EventArgs e)
        {
            this.tagselect = 0;
            try
            {
                Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Column_Click", exception.Message.setlenformsg(), "");
            }
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);       
        }

        /// <summary>
        /// Fills the three header titles just for the preview and clears them afterwards, so the
        /// on-screen chart never shows them.
        /// </summary>
        private void btn_prn_Click(object sender, EventArgs e)
        {
            RptClass rp = new RptClass();
            DataTable dtt = rp.Get_title();
            // With no title rows, p_title1 and p_title2 keep whatever they held before, which is
            // empty on first use.
            if (dtt.Rows.Count > 0)
            {
                p_title1 = dtt.Rows[0]["title1"].ToString();
                p_title2 = dtt.Rows[0]["title2"].ToString();
            }
            chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[0].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            chart_Show.Titles[0].Text = p_title1;
            chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
            chart_Show.Titles[1].Font = new Font("Tahoma", 15f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            chart_Show.Titles[1].Text = p_title2;
            chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
            chart_Show.Titles[2].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            // The first label is followed by date_t and the second by date_f, in the order the
            // constructor received them.
            chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "           تا تاريخ:" + date_f;
            // The text is reset from tagselect, since the last title may have been changed since
            // the last rebuild.
            if (tagselect == 0)
                chart_Show.Titles[3].Text = "مجموع خريد و مرجوعي خريد";
            else
                chart_Show.Titles[3].Text = "مانده خريد خالص";
            chart_Show.Titles[3].Alignment = ContentAlignment.BottomRight;
            chart_Show.Titles[3].Font = new Font("Nazanin", 10f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            // Landscape with one-unit margins gives the chart nearly the whole page.
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            // The titles are cleared once the preview call returns. Titles[3] keeps its bottom
            // alignment until the next Chart_Data call.
            chart_Show.Printing.PrintPreview();  
            chart_Show.Titles[0].Text = "";
            chart_Show.Titles[1].Text = "";
            chart_Show.Titles[2].Text = "";
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shift+F11 opens the calculator and Escape closes the form, for any focused control,
        /// because KeyPreview is set in Load.
        /// </summary>
        private void FDetail_kharid_sumk_chart_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }
        
        /// <summary>
        /// Left arrow moves focus to the next control in tab order, the same as pressing Tab.
        /// </summary>
        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void btn_prn_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Sets the pie view and redraws the chart.
        /// </summary>
        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            this.tagselect = 1;
            try
            {
                Chart_Data();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري آوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "Btn_Pie_Click", exception.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Runs before FormClosed, so the form's settings are saved before the shared close routine
        /// runs.
        /// </summary>
        private void View_Report_sumk_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void View_Report_sumk_chart_Resize(object sender, EventArgs e)
        {
            // Resumes layout logic each time the form is resized.
            this.ResumeLayout();
        }
    }
}
