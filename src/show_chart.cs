/*
 * A chart viewer for a DataTable supplied by the caller. Columns with a nonempty caption and no
 * empty cell are offered both as the x axis (combo) and as y series (multi-select list). When Show
 * is clicked, refresh_chart checks the selections, sorts a copy of the table by the x column and
 * adds one Dundas series per selected y column. The series go either all into the single "Default"
 * area or each into its own area when sep_page is checked; the chart is then bound and redrawn.
 * The chart-type combo lists every SeriesChartType name, and the chosen text is parsed back to
 * that enum.
 */
using System;
using System.Windows.Forms;
using System.Data;

using System.Drawing;



namespace CYVELIN
{
    public class show_chart : orginal1
    {
        string x_axis, y_axis;
        private Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox lbx_y;
        private System.Windows.Forms.ComboBox cmb_x;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_chart_type;
        private System.Windows.Forms.CheckBox sep_page;
        /// <summary>
        /// The empty table created here is replaced by the constructor's argument.
        /// </summary>
        DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public show_chart(DataTable dtt,string x_axiss,string y_axiss)
        {
            InitializeComponent();
            dt = dtt;
            x_axis = x_axiss;
            y_axis = y_axiss;
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void show_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            set_chart_type();
            // This index only works because set_chart_type has already bound the enum list; it
            // selects the fifth name in enumeration order.
            cmb_chart_type.SelectedIndex = 4;
            fill_list_x_y();
        }
       private  void fill_list_x_y()
        {
            string st;
            DataTable dttx = new DataTable();
            DataTable dtty = new DataTable();
            dttx.Columns.Add("nam");
            dttx.Columns.Add("id");
            dtty.Columns.Add("nam");
            dtty.Columns.Add("id");
            bool b =true;
            // Each column index i is checked; b is set to false if any row's cell in that column
            // renders as an empty string, so such columns and columns with an empty caption are
            // never offered.
            for (int i = 0; i <= dt.Columns.Count - 1; i++)
            {
                st = dt.Columns[i].Caption.ToString();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j][i].ToString() == "")
                        b = false;
                }
                if (st.Length > 0 && b == true)
                {
                    // The row stores the original column index as id, so the list position differs
                    // from the column index once a column is skipped; for example, if column 1 is
                    // skipped, column 2 appears at position 1 with id 2.
                    dttx.Rows.Add(st, i);
                    dtty.Rows.Add(st, i);
                }
                b = true;
            }
            lbx_y.DisplayMember = "nam";
            lbx_y.ValueMember = "id";
            // The list and the combo get separate tables; if both were bound to one table they
            // would share a currency manager, and choosing x would move the y selection.
            lbx_y.DataSource = dttx;
            // Selection is cleared so the user must choose; refresh_chart rejects an index of -1.
            lbx_y.SelectedIndex = -1;

            cmb_x.DisplayMember = "nam";
            cmb_x.ValueMember = "id";
            cmb_x.DataSource = dtty;
            cmb_x.SelectedIndex = -1;
        }
        void refresh_chart()
        {
            // The checks run in order (chart type, x, y), and each failure focuses the missing
            // control and aborts before the chart is touched.
            if (cmb_chart_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع چارت را مشخص کنید");
                cmb_chart_type.Focus();
                return;
            }
            if (cmb_x.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا محور x را مشخص کنید");
                cmb_x.Focus(); 
                return;
            }
            if (lbx_y.SelectedItems.Count == 0)
            {
                MessageBox.Show("لطفا محور y را مشخص کنید");
                lbx_y.Focus();
                return;
            }
            DataTable dtsort = new DataTable();
            
            // SelectedValue is the stored id string, that is, the original column index of the x
            // column.
            string sortexpression=dt.Columns[Convert.ToInt32(cmb_x.SelectedValue.ToString())].ColumnName.ToString();
            DataView dv = new DataView();
            // DefaultView belongs to dt itself, so the sort also stays on the source table's view;
            // ToTable then copies the rows in that order, e.g. x values 3,1,2 become 1,2,3.
            dv = dt.DefaultView;
            dv.Sort = sortexpression;
            dtsort = dv.ToTable();
            chart1.Series.Clear();

            chart1.DataSource = null;
            chart1.DataSource = dtsort;
            chart1.BorderColor = System.Drawing.Color.Green;
            chart1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;

            int ss = 0;
            #region make arecharts
            // With separate pages, every old area is removed and one is created per series below;
            // otherwise, when there are zero or several areas, they are replaced by a single area
            // named "Default".
            if (sep_page.Checked == true)
            {
                chart1.ChartAreas.Clear();
            }
            else
            {
                if (chart1.ChartAreas.Count > 1 || chart1.ChartAreas.Count == 0)
                {
                    chart1.ChartAreas.Clear();
                    chart1.ChartAreas.Add("Default");
                }
            }
            #endregion

            // i is a position in lbx_y, not a column index; it names the area and selects the row
            // of lbx_y's table that holds the column index.
            foreach (int i in lbx_y.SelectedIndices)
            {
                #region make area
                if (sep_page.Checked == true)
                {
                    // Areas are named "a" plus the list position; for example, selecting positions
                    // 0 and 3 creates a0 and a3.
                    chart1.ChartAreas.Add("a" + i.ToString());
                    #region  style

                    chart1.ChartAreas["a" + i.ToString()].AxisX.LineColor = System.Drawing.Color.Black;
                    chart1.ChartAreas["a" + i.ToString()].AxisX.LineWidth = 2;
                    chart1.ChartAreas["a" + i.ToString()].AxisY.LineColor = System.Drawing.Color.IndianRed;
                    chart1.ChartAreas["a" + i.ToString()].AxisY.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
                    chart1.ChartAreas["a" + i.ToString()].AxisY.LineWidth = 2;
                    chart1.ChartAreas["a" + i.ToString()].AxisX.Title = cmb_x.Text;
                    chart1.ChartAreas["a" + i.ToString()].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    chart1.ChartAreas["a" + i.ToString()].AxisX.MajorGrid.LineColor = System.Drawing.Color.DodgerBlue;

                    chart1.ChartAreas["a" + i.ToString()].AxisY.MajorGrid.LineColor = System.Drawing.Color.DodgerBlue;
                    #endregion
                    chart1.ChartAreas["a" + i.ToString()].Visible = true;

                    chart1.ChartAreas["a" + i.ToString()].AlignOrientation = Dundas.Charting.WinControl.AreaAlignOrientation.Vertical;
                }
                else
                {
                    #region  style

                    chart1.ChartAreas[0].AxisX.LineColor = System.Drawing.Color.Black;
                    chart1.ChartAreas[0].AxisX.LineWidth = 2;
                    chart1.ChartAreas[0].AxisY.LineColor = System.Drawing.Color.IndianRed;
                    chart1.ChartAreas[0].AxisY.LineStyle = Dundas.Charting.WinControl.ChartDashStyle.Dash;
                    chart1.ChartAreas[0].AxisY.LineWidth = 2;
                    chart1.ChartAreas[0].AxisX.Title = cmb_x.Text;
                    chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                    chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.Color.DodgerBlue;

                    chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.Color.DodgerBlue;
                    #endregion

                }
                #endregion
                Dundas.Charting.WinControl.Series crseries1 = new Dundas.Charting.WinControl.Series();
                crseries1.Type = Dundas.Charting.WinControl.SeriesChartType.Spline;

                // The name shown in the combo came from the enum's ToString, so parsing it back
                // gives the same chart type.
                Dundas.Charting.WinControl.SeriesChartType chtype = (Dundas.Charting.WinControl.SeriesChartType)Enum.Parse(typeof(Dundas.Charting.WinControl.SeriesChartType), cmb_chart_type.Text);
                crseries1.Type=chtype ;
                // This random color holds only for series past the eleventh; the loop after this
                // one overwrites the first eleven.
                crseries1.Color = rnd_color();

                #region Property

                crseries1.Font = new System.Drawing.Font("Tahoma", 7.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                crseries1.CustomAttributes = "LabelStyle=Top";
                crseries1.ShowLabelAsValue = true;

                crseries1.BorderStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;

                crseries1.ShadowOffset = 1;

                crseries1.BorderWidth = 2;
                #region correctval
                    crseries1.ValueMemberX = dtsort.Columns[Convert.ToInt32(cmb_x.SelectedValue.ToString())].ColumnName.ToString();

                    DataTable dttx = (DataTable)lbx_y.DataSource;
                    // The list position is mapped to the original column index through the id
                    // column; for example, position 1 with id 3 plots column 3.
                    int idx=Convert.ToInt32(dttx.Rows[i]["id"].ToString());

                    crseries1.ValueMembersY = dtsort.Columns[idx].ColumnName.ToString();
                    // The caption becomes the series name, which the legend shows.
                    crseries1.Name = dtsort.Columns[idx].Caption.ToString();


                if (sep_page.Checked == true)
                {
                    chart1.Series.Add(crseries1);
                    // ss counts the series added so far, so Series[ss] is the series just added
                    // and gets bound to its own area.
                    chart1.Series[ss].ChartArea = "a" + i.ToString();
                    chart1.ChartAreas["a" + i.ToString()].AxisX.View.Zoomable = true;
                    chart1.ChartAreas["a" + i.ToString()].AxisX.ScrollBar.PositionInside = true;
                }
                else
                {
                    chart1.Series.Add(crseries1);
                    
                    // These zoom, scroll and cursor settings apply to the shared area and are
                    // simply set again for each series.
                    chart1.ChartAreas["Default"].AxisX.View.Zoomable = true;
                    chart1.ChartAreas["Default"].AxisY.View.Zoomable = true;
                    chart1.ChartAreas["Default"].CursorX.AutoScroll = true;
                    chart1.ChartAreas["Default"].CursorY.AutoScroll = true;
                   
                    
                    chart1.ChartAreas["Default"].CursorX.UserEnabled = true;
                    chart1.ChartAreas["Default"].CursorX.UserSelection = true;
                    chart1.ChartAreas["Default"].AxisX.View.Zoomable = true;
                    chart1.ChartAreas["Default"].AxisX.ScrollBar.PositionInside = true;
                }
                #endregion
                ss++;
            }
            // Series 0 to 10 get fixed, distinct colors in this order.
            for (int i = 0; i < chart1.Series.Count; i++)
            {

                if (i == 0)
                {
                    chart1.Series[i].Color = Color.Green;
                }

                if (i == 1)
                {
                    chart1.Series[i].Color = Color.Blue;
                }

                if (i == 2)
                {
                    chart1.Series[i].Color = Color.Red;
                }

                if (i == 3)
                {
                    chart1.Series[i].Color = Color.Gold;
                }

                if (i == 4)
                {
                    chart1.Series[i].Color = Color.GreenYellow;
                }

                if (i == 5)
                {
                    chart1.Series[i].Color = Color.Fuchsia;
                }

                if (i == 6)
                {
                    chart1.Series[i].Color = Color.HotPink;
                }

                if (i == 7)
                {
                    chart1.Series[i].Color = Color.Pink;
                }

                if (i == 8)
                {
                    chart1.Series[i].Color = Color.Purple;
                }

                if (i == 9)
                {
                    chart1.Series[i].Color = Color.RoyalBlue;
                }

                if (i == 10)
                {
                    chart1.Series[i].Color = Color.RosyBrown;
                }
            }
            #endregion

            try
            {
                // Binding happens only after all series are configured; a chart type that cannot
                // show this data throws here, and the user sees the message instead of a crash.
                chart1.DataBind();
                chart1.Invalidate(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("این نوع چارت قابل نمایش نیست" + "\r\n" + ex.Message.setlenformsg());
            }
            
        }
        private void set_chart_type()
        {
            int i;
            // This local table shadows the field dt, so the source data is not affected.
            DataTable dt = new DataTable();
            dt.Columns.Add("nam");
            dt.Columns.Add("id");
            i = 0;
            foreach (Dundas.Charting.WinControl.SeriesChartType crtype in Enum.GetValues(typeof  (Dundas.Charting.WinControl.SeriesChartType)))
            {
                string st = crtype.ToString();
                // i is never incremented, so every row's id is 0; refresh_chart reads the combo's
                // Text, not its value.
                dt.Rows.Add(st, i);
            }
            cmb_chart_type.DisplayMember = "nam";
            cmb_chart_type.ValueMember = "id";
            cmb_chart_type.DataSource = dt;
            
        }
        
        private void button3_Click(object sender, EventArgs e)
        {
            refresh_chart();
        }

       private Color rnd_color( )
        {
            Random crrnd = new Random();
            int i = 256;
            // Next(256) returns 0 to 255, and FromArgb with three components gives an opaque
            // color.
            int red = crrnd.Next(i);
            int green = crrnd.Next(i);
            int blue = crrnd.Next(i);

            Color c = Color.FromArgb(red, green, blue);
            return c;

       }

        private void button2_Click(object sender, EventArgs e)
        {
            // The page setup dialog is shown first, then the print preview of the current chart.
            chart1.Printing.PageSetup();
            chart1.Printing.PrintPreview();
        }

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
            Dundas.Charting.WinControl.Title title1 = new Dundas.Charting.WinControl.Title();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.lbx_y = new System.Windows.Forms.ListBox();
            this.cmb_x = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_chart_type = new System.Windows.Forms.ComboBox();
            this.sep_page = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.Margin = false;
            chartArea1.AxisX.Title = "xaxis";
            chartArea1.Name = "Default";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Default";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(12, 12);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.Pastel;
            this.chart1.Size = new System.Drawing.Size(747, 513);
            this.chart1.TabIndex = 0;
            this.chart1.Tag = "";
            this.chart1.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "عنوان";
            this.chart1.Titles.Add(title1);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(797, 546);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 36);
            this.button1.TabIndex = 1;
            this.button1.Text = "خروج";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(681, 546);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 36);
            this.button2.TabIndex = 2;
            this.button2.Text = "چاپ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lbx_y
            // 
            this.lbx_y.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbx_y.FormattingEnabled = true;
            this.lbx_y.ItemHeight = 14;
            this.lbx_y.Location = new System.Drawing.Point(772, 211);
            this.lbx_y.Name = "lbx_y";
            this.lbx_y.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbx_y.Size = new System.Drawing.Size(141, 214);
            this.lbx_y.TabIndex = 3;
            // 
            // cmb_x
            // 
            this.cmb_x.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_x.FormattingEnabled = true;
            this.cmb_x.Location = new System.Drawing.Point(772, 165);
            this.cmb_x.Name = "cmb_x";
            this.cmb_x.Size = new System.Drawing.Size(141, 22);
            this.cmb_x.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(861, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = " محور x ";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.label2.Location = new System.Drawing.Point(873, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "محور y";
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Location = new System.Drawing.Point(772, 487);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(141, 38);
            this.button3.TabIndex = 8;
            this.button3.Text = "نمایش";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(858, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 14);
            this.label3.TabIndex = 10;
            this.label3.Text = "نوع چارت";
            // 
            // cmb_chart_type
            // 
            this.cmb_chart_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_chart_type.FormattingEnabled = true;
            this.cmb_chart_type.Location = new System.Drawing.Point(772, 115);
            this.cmb_chart_type.Name = "cmb_chart_type";
            this.cmb_chart_type.Size = new System.Drawing.Size(141, 22);
            this.cmb_chart_type.TabIndex = 9;
            // 
            // sep_page
            // 
            this.sep_page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sep_page.AutoSize = true;
            this.sep_page.Location = new System.Drawing.Point(769, 438);
            this.sep_page.Name = "sep_page";
            this.sep_page.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sep_page.Size = new System.Drawing.Size(141, 18);
            this.sep_page.TabIndex = 11;
            this.sep_page.Text = "استفاده از صفحات جدا";
            this.sep_page.UseVisualStyleBackColor = true;
            // 
            // show_chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 605);
            this.Controls.Add(this.sep_page);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_chart_type);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_x);
            this.Controls.Add(this.lbx_y);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chart1);
            this.Name = "show_chart";
            this.Text = "نمایش نمودار";
            this.Load += new System.EventHandler(this.show_chart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
