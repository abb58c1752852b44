/*
 * Shows a form with a column chart of the rows returned by the stored procedure report_sell_koli
 * for a date range, and lets the user print-preview that chart with headings. The constructor only
 * stores the two query dates and the two display dates; the Load handler then calls show_chart,
 * which queries the database and rebuilds the chart's series. Prn_Click fills the chart's four
 * titles just for the preview and then blanks them again. The designer part must supply exactly
 * the one starting series and the four titles that show_chart and Prn_Click index into.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class sell_koli_chart : Form
    {
        AccessToDB db = new AccessToDB();
        private string date_f = "";
        private string date_t = "";

        private string p_title1 = "";
        private string p_title2 = "";
        private string d1 = "";
        private string d2 = "";
        private DataSet ds = new DataSet();

        /// <summary>
        /// date_from and date_to go to the stored procedure as parameters; df and dt are only
        /// placed in the printed date-range title.
        /// </summary>
        public sell_koli_chart(string date_from, string date_to, string df, string dt)
        {
            date_f = date_from;
            date_t = date_to;
            d1 = df;
            d2 = dt;

            InitializeComponent();
        }

        private void show_chart()
        {
            // This local DataSet hides the field of the same name, so every read below uses the
            // freshly filled one.
            DataSet ds = new DataSet();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandText = "report_sell_koli";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@date_from", date_f);
                    cmd.Parameters.AddWithValue("@date_to", date_t);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                }
                catch (System.Data.SqlClient.SqlException sex)
                {
                    // SQL errors are shown to the user and logged; any other error is only logged.
                    MessageBox.Show(extention.setlenformsg(sex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "report_sell_koli", extention.setlenformsg(sex.Message), "1");
                }
                catch (System.Exception x)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,show_chart()", extention.setlenformsg(x.Message), "");
                }
                finally
                {
                    cn.Close();
                }
            }

            try
            {

                // If the query failed, ds holds no table, so ds.Tables[0] throws here and ends up
                // in the catch at the bottom, which shows and logs the message.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // Drops the designer's Series1 so that only the series built below is drawn.
                    chart1.Series.Remove(chart1.Series[0]);

                    DataSet ds1 = new System.Data.DataSet();
                    ds1.Clear();

                    // Binding an empty DataSet and then calling ResetAutoValues clears the axis
                    // values the chart has already worked out, before the real table is bound.
                    chart1.DataSource = ds1;
                    chart1.DataBind();
                    chart1.Invalidate(true);

                    chart1.ResetAutoValues();

                    chart1.DataSource = ds.Tables[0];
                    chart1.DataBind();
                    chart1.Invalidate(true);


                    Series series2 = new Series();
                    // Each row becomes one column: column nam gives the X label and mab_tp gives
                    // the height.
                    series2.ValueMemberX = "nam";
                    series2.ValueMembersY = "mab_tp";
                    series2.CustomAttributes = "LabelStyle=Top, DrawingStyle=Cylinder";
                    series2.Font = new Font("tahoma", (float)8, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                    series2.Type = SeriesChartType.Column;
                    series2.BorderStyle = ChartDashStyle.Solid;
                    series2.ShadowOffset = 1;
                    series2.Color = Color.DarkMagenta;
                    series2.BorderWidth = 5;
                    series2.ShowLabelAsValue = true;

                    chart1.Series.Add(series2);
                    // DataBind runs again after the series is added so that the new series reads
                    // its points from the bound table.
                    chart1.DataBind();
                    chart1.Invalidate(true);
                }
                else
                {
                    // With no rows, a series mapped to price_kh is still added so the chart keeps
                    // one series.
                    chart1.DataSource = ds.Tables[0];
                    Series series2 = new Series();
                    series2.ValueMemberX = "nam";
                    series2.ValueMembersY = "price_kh";
                    series2.ShadowOffset = 0;
                    series2.ShowLabelAsValue = true;
                    chart1.Series.Add(series2);
                    // After the Add the list is [Series1, new series], so removing index 0 drops
                    // the designer series and leaves the new one.
                    chart1.Series.Remove(chart1.Series[0]);
                }
            }
            catch (System.Exception x)
            {
                MessageBox.Show(extention.setlenformsg(x.Message));
                run_sp.set_exception_log(this.Name, "no_sp,show_chart()", extention.setlenformsg(x.Message), "");
            }
        } 

        private void sell_koli_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            this.show_chart();
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sell_koli_chart_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form because the designer sets KeyPreview to true.
            if ((e.KeyCode == Keys.Escape))
                this.Close();

            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
                myclass.s.showcalculator();
        }

        private void Prn_Click(object sender, EventArgs e)
        {
            RptClass peter = new RptClass();
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = peter.Get_title();
            // If Get_title returns no rows, p_title1 and p_title2 keep their earlier values, which
            // start as empty strings.
            if (dt.Rows.Count > 0)
            {
                p_title1 = dt.Rows[0]["title1"].ToString();
                p_title2 = dt.Rows[0]["title2"].ToString();
            }

            // Titles 0 to 3 are the four titles created in the designer; title 3 is fixed near the
            // bottom there, which matches its BottomRight alignment here.
            chart1.Titles[0].Alignment = ContentAlignment.TopCenter;
            chart1.Titles[0].Font = new Font("Titr", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
            chart1.Titles[0].Text = p_title1;

            chart1.Titles[1].Alignment = ContentAlignment.TopCenter;
            chart1.Titles[1].Font = new Font("Titr", 15, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
            chart1.Titles[1].Text = p_title2;

            chart1.Titles[2].Alignment = ContentAlignment.TopRight;
            chart1.Titles[2].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
            chart1.Titles[2].Text = "از تاريخ:" + d1 + "             تا تاريخ:" + d2;

            chart1.Titles[3].Alignment = ContentAlignment.BottomRight;
            chart1.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(178)));
            chart1.Titles[3].Text = "نمودار گزارش فروش ويزيتور";


            chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            // PrintDocument margins are given in hundredths of an inch, so each side gets almost
            // no margin.
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            chart1.Printing.PrintPreview();
            // Clears the title text after the preview closes so that the chart on the form is
            // shown without the print headings.
            foreach (Title title in chart1.Titles)
                title.Text = "";

        }

        private void sell_koli_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void sell_koli_chart_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
