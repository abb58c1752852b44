/*
 * Shows a supplied DataTable of purchase and sales duty-and-tax totals as either a 3D column chart
 * or two side-by-side pie charts, and print-previews whichever one the current mode selects. The
 * constructor stores the table, the X column name, the two dates and the starting mode in fields.
 * On Load and on each chart button click, Chart_Data reads tagselect and binds tbData to
 * chart_Show (mode 0) or to chart_Pie (any other value), hiding the other chart. The print handler
 * branches on the same field and dresses the chosen chart with header titles before previewing it.
 * Both paths depend on title indexes built in InitializeComponent: four titles on chart_Show and
 * six on chart_Pie.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CYVELIN;
namespace CYVELIN
{
	public class FDetail_MFC_AvarezMaliat_chart : orginal1 
	{
        private Janus.Windows.EditControls.UIButton Btn_Column;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        protected Dundas.Charting.WinControl.Chart chart_Show;
        /// <summary>
        /// Drawing mode: 0 selects the column chart and any other value selects the pie charts. It
        /// is set by the constructor and by the two chart buttons, and read by Chart_Data and the
        /// print handler.
        /// </summary>
        int tagselect = 0;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Bound as the DataSource of either chart, so it must hold the column named by valueMem
        /// plus the numeric columns av_MalK (purchase) and Av_MalF (sales).
        /// </summary>
        System.Data.DataTable tbData=new DataTable();
        /// <summary>
        /// Name of the X column. Chart_Data rewrites "mont" to "monnam" in this field, so the
        /// change persists across every later redraw.
        /// </summary>
        string valueMem = "";
        /// <summary>
        /// Used only as text in the printed date title, after the "to" label.
        /// </summary>
        string date_f = "";
        /// <summary>
        /// Used only as text in the printed date title, after the "from" label.
        /// </summary>
        string date_t = "";
        private Janus.Windows.EditControls.UIButton Btn_Pie;
        /// <summary>
        /// Header lines filled at print time from the first row of RptClass.Get_title. If that
        /// table has no rows, they keep their previous values, which start empty.
        /// </summary>
        string p_title1="";
        string p_title2 = "";
        private Dundas.Charting.WinControl.Chart chart_Pie;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
     
        /// <summary>
        /// Stores the arguments before InitializeComponent builds the controls. Nothing is drawn
        /// here; the first draw happens in the Load handler.
        /// </summary>
        public FDetail_MFC_AvarezMaliat_chart(int tagc, System.Data.DataTable TB,string valMem,string dateT,string dateF)
		{
            tagselect = tagc;
            tbData = TB;
            valueMem = valMem;
            date_t = dateT;
            date_f = dateF;
            
            //
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			}
        /// <summary>
        /// این تابع جهت پرکردن چارت استفاده می شود
        /// Chart_Data این تابع  
        /// </summary>
        private void Chart_Data()
        {
            // Any exception is shown and logged inside this method rather than rethrown, so the
            // calling handlers still go on to set focus.
            try
            {
                // Clearing the series matters because the column branch adds two fresh series on
                // every call. Without Clear, each redraw would stack more series onto the chart.
                chart_Show.ResetAutoValues();
                chart_Show.Series.Clear();

                #region Define Search Items Chart

                // st3 carries purchase values (av_MalK) in blue and st4 carries sales values
                // (Av_MalF) in green. Each shows its value as a label on top of its column and
                // appears in the legend.
                Dundas.Charting.WinControl.Series st3 = new Dundas.Charting.WinControl.Series();
                st3.DataPointAttributes.Color = Color.FromArgb(200, 0, 155, 255);
                st3.DataPointAttributes.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                st3.DataPointAttributes.CustomAttributes = "LabelStyle=Top";
                st3.DataPointAttributes.ShowLabelAsValue = true;
                st3.DataPointAttributes.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                st3.ShadowOffset = 1;
                st3.DataPointAttributes.BorderWidth = 1;
                st3.DataPointAttributes.ShowInLegend = true;

                Dundas.Charting.WinControl.Series st4 = new Dundas.Charting.WinControl.Series();
                st4.DataPointAttributes.Color = Color.FromArgb(200, 0, 250, 0);
                st4.DataPointAttributes.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
                st4.DataPointAttributes.CustomAttributes = "LabelStyle=Top";
                st4.DataPointAttributes.ShowLabelAsValue = true;
                st4.DataPointAttributes.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
                st4.ShadowOffset = 1;
                st4.DataPointAttributes.BorderWidth = 1;
                st4.DataPointAttributes.ShowInLegend = true;

                // The "mont" column is swapped for "monnam" so the X axis reads from that column
                // instead.
                if (valueMem == "mont")
                    valueMem = "monnam";
                
                #endregion
                if (tagselect == 0)
                {
                    // Only one chart is visible at a time, because the two controls overlap almost
                    // the same area of the form.
                    chart_Show.Visible = true;
                    chart_Pie.Visible = false;

                    #region chart Column
                    st3.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    st4.Type = Dundas.Charting.WinControl.SeriesChartType.Column;
                    st3.DataPointAttributes.Label = "#VALY";
                    st4.DataPointAttributes.Label = "#VALY";
                    st3.DataPointAttributes.LegendText = "عوارض و ماليات خريد";
                    st4.DataPointAttributes.LegendText = "عوارض و ماليات فروش";


                    // Tilts the 3D view 30 degrees on each axis. Clustered places the purchase and
                    // sales columns for one X value side by side instead of one behind the other.
                    chart_Show.ChartAreas["Default"].Area3DStyle.Enable3D = true;
                    chart_Show.ChartAreas["Default"].Area3DStyle.YAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.XAngle = 30;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.PointGapDepth = 100;
                    chart_Show.ChartAreas["Default"].Area3DStyle.RightAngleAxes = false;
                    chart_Show.ChartAreas["Default"].Area3DStyle.Clustered = true;
                    chart_Show.ChartAreas["Default"].Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.None;


                    // Both series share the same X column, so each row of tbData yields one
                    // purchase column and one sales column. For example, three rows give three
                    // pairs of columns.
                    st4.ValueMemberX = valueMem;
                    st4.ValueMembersY = "Av_MalF";
                    
                    st3.ValueMemberX = valueMem;
                    st3.ValueMembersY = "av_MalK";
                    

                    chart_Show.Series.Add(st3);
                    chart_Show.Series.Add(st4);

                    // DataBind reads the current rows of tbData into the series. Invalidate then
                    // forces a repaint with the new points.
                    chart_Show.DataSource = tbData;
                    chart_Show.DataBind();
                    chart_Show.Invalidate(true);

                    

                    //Sum Title   
                    chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                    // Resets title 3 to TopRight, because the print handler moves it to
                    // BottomRight and does not move it back.
                    chart_Show.Titles[3].Text = ("مجموع عوارض و ماليات");
                    chart_Show.Titles[3].Font = new Font("Nazanin", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                    #endregion chart Column
                }
                else
                {
                    // The pie branch reuses the two designer series instead of creating new ones.
                    // Series[0] sits in area "chart1" and Series[1] in area "chart2", so the
                    // purchase and sales pies appear side by side.
                    chart_Pie.ResetAutoValues();
                    chart_Show.Visible = false;
                    chart_Pie.Visible = true;
                    #region chart Pie
                    // Each slice label shows its X value and Y value with blank lines between
                    // them. Legend entries are turned off because the labels already name each
                    // slice.
                    chart_Pie.Series[0].DataPointAttributes.Label = "#VALX \n  \n #VALY";
                    chart_Pie.Series[1].DataPointAttributes.Label = "#VALX \n  \n #VALY";
                    chart_Pie.Series[0].DataPointAttributes.ShowInLegend = false;
                    chart_Pie.Series[1].DataPointAttributes.ShowInLegend = false;
                    
                    chart_Pie.Series[0].ValueMemberX = valueMem;
                    chart_Pie.Series[0].ValueMembersY = "av_MalK";

                    chart_Pie.Series[1].ValueMemberX = valueMem;
                    chart_Pie.Series[1].ValueMembersY = "Av_MalF";

                    // Outside labels keep long X values from overlapping inside small slices.
                    chart_Pie.Series[0]["PieLabelStyle"] = "Outside";
                    chart_Pie.Series[1]["PieLabelStyle"] = "Outside";

                    chart_Pie.DataSource = tbData;
                    chart_Pie.DataBind();
                    chart_Pie.Invalidate(true);

                    //Sum Title   
                    chart_Pie.Titles[3].Alignment = System.Drawing.ContentAlignment.TopRight;
                    chart_Pie.Titles[3].Text = ("مجموع عوارض و ماليات");
                    chart_Pie.Titles[3].Font = new Font("Nazanin", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));

                    // Titles 4 and 5 are docked to areas "chart1" and "chart2", so they caption
                    // the purchase pie and the sales pie respectively.
                    chart_Pie.Titles[4].Text = ("عوارض و ماليات خريد ");
                    chart_Pie.Titles[5].Text = ("عوارض و ماليات فروش");

                    #endregion chart Pie
                }
            }
            catch (Exception ex)
            {
                // Shows the message right-aligned with a Stop icon, then logs the same text with
                // the form name and the method name.
                MessageBox.Show(ex.Message.setlenformsg(),"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Chart_Data", ex.Message.setlenformsg(), "");
            }
        }
        private void FDetail_MainFPrc_sum_chart_Load(object sender, System.EventArgs e)
		{
            // Hands the form to myclass.s.frm_load. This pairs with save_form_setting on
            // FormClosing and frm_close on FormClosed.
            myclass.s.frm_load(this);
            System.Data.DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new SqlConnection(mainclass.ConString());
            
            try
            {
                // The first draw uses the mode passed to the constructor.
                Chart_Data();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "FDetail_MainFPrc_sum_chart_Load", ex.Message.setlenformsg(), "");
            }
            // KeyPreview lets the form's KeyDown handler receive Escape even while a button has
            // focus.
            this.KeyPreview = true;
            this.Btn_Column.Focus();
		}

        private void Btn_Column_Click(object sender, EventArgs e)
        {
            // The mode must be set before calling Chart_Data, since Chart_Data branches on
            // tagselect.
            tagselect = 0;
            System.Data.DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new SqlConnection(mainclass.ConString());
            
            try
            {
                Chart_Data();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Btn_Column_Click", ex.Message.setlenformsg(), "");
            }
            this.Btn_Pie.Focus();
        }

        private void FDetail_MainFPrc_sum_chart_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            RptClass rt = new RptClass();
        
            // Only the first row of the title table is used.
            DataTable tbdtitle = rt.Get_title();
            if (tbdtitle.Rows.Count > 0)
            {
                p_title1 = tbdtitle.Rows[0]["title1"].ToString();
                p_title2 = tbdtitle.Rows[0]["title2"].ToString();
            }

            // Printing follows tagselect rather than checking which chart is visible.
            if (tagselect == 0)     //  chart Column
            {
                #region chart_column
                //Header chart column
                chart_Show.Titles[0].Alignment = ContentAlignment.TopCenter;
                chart_Show.Titles[0].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Show.Titles[0].Text = p_title1;

                chart_Show.Titles[1].Alignment = ContentAlignment.TopCenter;
                chart_Show.Titles[1].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Show.Titles[1].Text = p_title2;

                //Dates
                chart_Show.Titles[2].Alignment = ContentAlignment.TopRight;
                chart_Show.Titles[2].Font = new Font("Nazanin", 10, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                // The date title places date_t after the "from" label and date_f after the "to"
                // label.
                chart_Show.Titles[2].Text = "از تاريخ:" + date_t + "       تا تاريخ:" + date_f;


                //Sum Title   
                chart_Show.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
                chart_Show.Titles[3].Font = new Font("Nazanin", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Show.Titles[3].Text = ("مجموع عوارض و ماليات");

               

                // Landscape orientation with margins of one hundredth of an inch on each side lets
                // the chart fill nearly the whole page.
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
                chart_Show.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;

                // The titles below are cleared only after this call returns.
                chart_Show.Printing.PrintPreview();

                // Clearing the header and date titles keeps them off the on-screen chart. Title 3
                // stays at BottomRight until the next Chart_Data call resets it.
                chart_Show.Titles[0].Text = "";
                chart_Show.Titles[1].Text = "";
                chart_Show.Titles[2].Text = "";

                #endregion chart_column
            }
            else  // chart  Pie
            {
                #region chart_pie
                //Header chart pie
                chart_Pie.Titles[0].Alignment = ContentAlignment.TopCenter;
                chart_Pie.Titles[0].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Pie.Titles[0].Text = p_title1;

                chart_Pie.Titles[1].Alignment = ContentAlignment.TopCenter;
                chart_Pie.Titles[1].Font = new Font("Tahoma", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Pie.Titles[1].Text = p_title2;

                //Dates
                chart_Pie.Titles[2].Alignment = ContentAlignment.TopRight;
                chart_Pie.Titles[2].Font = new Font("Nazanin", 10, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Pie.Titles[2].Text = "از تاريخ:" + date_t + "       تا تاريخ:" + date_f;


                //Sum Title   
                chart_Pie.Titles[3].Alignment = System.Drawing.ContentAlignment.BottomRight;
                chart_Pie.Titles[3].Font = new Font("Nazanin", 10F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
                chart_Pie.Titles[3].Text = ("مجموع عوارض و ماليات");

               

                // Uses the same page setup as the column branch, applied to the pie chart's own
                // print document.
                chart_Pie.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
                chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
                chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
                chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
                chart_Pie.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;

                chart_Pie.Printing.PrintPreview();
               

                // Clears the pie chart's header and date titles after the preview, for the same
                // reason as the column branch.
                chart_Pie.Titles[0].Text = "";
                chart_Pie.Titles[1].Text = "";
                chart_Pie.Titles[2].Text = "";
                #endregion chart Pie
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FDetail_MFC_AvarezMaliat_chart_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys KeyCode = e.KeyCode;
            switch (KeyCode)
            {

                // Escape closes the form from any focused control, because KeyPreview is enabled
                // in Load.
                case System.Windows.Forms.Keys.Escape:
                    {
                        this.Close();
                    }
                    break;
            }
        }

        private void Btn_Column_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys KeyCode = e.KeyCode;
            switch (KeyCode)
            {
                
                case System.Windows.Forms.Keys.Left:
                    {
                        // The Left arrow is turned into a Tab key press, so focus moves to the
                        // next tab stop.
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    break;
               
            }
            // Shift+F11 opens the calculator through myclass.s, but only while Btn_Column has
            // focus.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
            }
        }

        private void uiButton1_KeyDown(object sender, KeyEventArgs e)
        {
            System.Windows.Forms.Keys KeyCode = e.KeyCode;
            switch (KeyCode)
            {

                // Gives the print button the same Left-arrow-to-Tab behavior as Btn_Column.
                case System.Windows.Forms.Keys.Left:
                    {
                        System.Windows.Forms.SendKeys.Send("{tab}");
                    }
                    break;
            }
        }

        private void Btn_Pie_Click(object sender, EventArgs e)
        {
            // Any nonzero value selects the pie branch in Chart_Data; 1 is the value used here.
            tagselect = 1;
            System.Data.DataSet ds = new DataSet();
            System.Data.SqlClient.SqlConnection cn = new SqlConnection(mainclass.ConString());
            
            try
            {
                Chart_Data();

            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.Message.setlenformsg(),"نرم افزار حسابداري نمونه",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
               run_sp.set_exception_log(this.Name, "Btn_Pie_Click", ex.Message.setlenformsg(), "");
            }
            this.Btn_Pie.Focus();
        }

        private void FDetail_MFC_AvarezMaliat_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings on FormClosing, which runs before FormClosed calls
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void FDetail_MFC_AvarezMaliat_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are disposed only when disposing is true. The base Dispose is called in
			// both cases.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series2 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title2 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title3 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title4 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.ChartArea chartArea2 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.ChartArea chartArea3 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend2 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series3 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Series series4 = new Dundas.Charting.WinControl.Series();
            Dundas.Charting.WinControl.Title title5 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title6 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title7 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title8 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title9 = new Dundas.Charting.WinControl.Title();
            Dundas.Charting.WinControl.Title title10 = new Dundas.Charting.WinControl.Title();
            this.Btn_Column = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.Btn_Pie = new Janus.Windows.EditControls.UIButton();
            this.chart_Show = new Dundas.Charting.WinControl.Chart();
            this.chart_Pie = new Dundas.Charting.WinControl.Chart();
            this.panel1.BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pie)).BeginInit();
            this.ResumeLayout();
            // 
            // Btn_Column
            // 
            this.Btn_Column.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Column.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Column.Location = new System.Drawing.Point(647, 14);
            this.Btn_Column.Name = "Btn_Column";
            this.Btn_Column.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Column.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Column.Size = new System.Drawing.Size(106, 60);
            this.Btn_Column.TabIndex = 1;
            this.Btn_Column.Tag = "ne.ba";
            this.Btn_Column.Text = "نمودار ميله اي";
            this.Btn_Column.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Btn_Column.Click += new System.EventHandler(this.Btn_Column_Click);
            this.Btn_Column.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Btn_Column_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.uiButton1);
            this.panel1.Controls.Add(this.btn_exit);
            this.panel1.Controls.Add(this.Btn_Pie);
            this.panel1.Controls.Add(this.Btn_Column);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(19, 478);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 79);
            this.panel1.TabIndex = 0;
            // 
            // uiButton1
            // 
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(491, 14);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "چاپ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiButton1_KeyDown);
            // 
            // btn_exit
            // 
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_exit.Location = new System.Drawing.Point(431, 14);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 2;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // Btn_Pie
            // 
            this.Btn_Pie.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.Btn_Pie.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.Btn_Pie.Location = new System.Drawing.Point(551, 14);
            this.Btn_Pie.Name = "Btn_Pie";
            this.Btn_Pie.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.Btn_Pie.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.Btn_Pie.Size = new System.Drawing.Size(96, 60);
            this.Btn_Pie.TabIndex = 4;
            this.Btn_Pie.Tag = "ne.pi";
            this.Btn_Pie.Text = "نمودار كلوچه اي";
            this.Btn_Pie.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.Btn_Pie.Click += new System.EventHandler(this.Btn_Pie_Click);
            // 
            // chart_Show
            // 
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
            chartArea1.AxisX.MajorTickMark.Style = Dundas.Charting.WinControl.TickMarkStyle.InsideArea;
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
            chartArea1.Name = "chart1";
            this.chart_Show.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BackGradientEndColor = System.Drawing.Color.SteelBlue;
            legend1.Name = "Default";
            legend1.TitleFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chart_Show.Legends.Add(legend1);
            this.chart_Show.Location = new System.Drawing.Point(12, 15);
            this.chart_Show.Name = "chart_Show";
            this.chart_Show.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series1.BackGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(190)))), ((int)(((byte)(220)))));
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series1.ChartArea = "Chart Area 1";
            series1.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series1.FontColor = System.Drawing.Color.MidnightBlue;
            series1.LabelBackColor = System.Drawing.Color.White;
            series1.MarkerSize = 1;
            series1.Name = "Series1";
            series1.ShadowOffset = 1;
            series1.ShowLabelAsValue = true;
            series2.Name = "Series2";
            this.chart_Show.Series.Add(series1);
            this.chart_Show.Series.Add(series2);
            this.chart_Show.Size = new System.Drawing.Size(775, 457);
            this.chart_Show.TabIndex = 3;
            this.chart_Show.TabStop = false;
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
            // chart_Pie
            // 
            this.chart_Pie.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea2.Area3DStyle.Enable3D = true;
            chartArea2.BackColor = System.Drawing.Color.Gainsboro;
            chartArea2.BorderColor = System.Drawing.Color.Gray;
            chartArea2.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea2.Name = "chart1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 73F;
            chartArea2.Position.Width = 45F;
            chartArea2.Position.X = 4F;
            chartArea2.Position.Y = 25F;
            chartArea2.ShadowOffset = 3;
            chartArea3.Area3DStyle.Enable3D = true;
            chartArea3.BackColor = System.Drawing.Color.Gainsboro;
            chartArea3.BorderColor = System.Drawing.Color.Gray;
            chartArea3.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            chartArea3.Name = "chart2";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 73F;
            chartArea3.Position.Width = 44F;
            chartArea3.Position.X = 52F;
            chartArea3.Position.Y = 25F;
            chartArea3.ShadowOffset = 3;
            this.chart_Pie.ChartAreas.Add(chartArea2);
            this.chart_Pie.ChartAreas.Add(chartArea3);
            legend2.Name = "Default";
            this.chart_Pie.Legends.Add(legend2);
            this.chart_Pie.Location = new System.Drawing.Point(11, 8);
            this.chart_Pie.Name = "chart_Pie";
            this.chart_Pie.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            series3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series3.ChartArea = "chart1";
            series3.ChartType = "Pie";
            series3.Name = "Series1";
            series3.ShadowOffset = 1;
            series4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            series4.ChartArea = "chart2";
            series4.ChartType = "Pie";
            series4.Name = "Series2";
            series4.ShadowOffset = 1;
            this.chart_Pie.Series.Add(series3);
            this.chart_Pie.Series.Add(series4);
            this.chart_Pie.Size = new System.Drawing.Size(775, 458);
            this.chart_Pie.TabIndex = 4;
            this.chart_Pie.Text = "chart1";
            title5.Name = "Title1";
            title6.Name = "Title2";
            title7.Name = "Title3";
            title8.Name = "Title4";
            title9.DockToChartArea = "chart1";
            title9.Name = "Title5";
            title10.DockToChartArea = "chart2";
            title10.Name = "Title6";
            this.chart_Pie.Titles.Add(title5);
            this.chart_Pie.Titles.Add(title6);
            this.chart_Pie.Titles.Add(title7);
            this.chart_Pie.Titles.Add(title8);
            this.chart_Pie.Titles.Add(title9);
            this.chart_Pie.Titles.Add(title10);
            // 
            // FDetail_MFC_AvarezMaliat_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.chart_Pie);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chart_Show);
            this.Name = "FDetail_MFC_AvarezMaliat_chart";
            this.Text = "نمايش نمودار";
            this.Load += new System.EventHandler(this.FDetail_MainFPrc_sum_chart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FDetail_MainFPrc_sum_chart_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDetail_MFC_AvarezMaliat_chart_FormClosing);
            this.Resize += new System.EventHandler(this.FDetail_MFC_AvarezMaliat_chart_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FDetail_MFC_AvarezMaliat_chart_KeyDown);
            this.panel1.EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_Show)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Pie)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
