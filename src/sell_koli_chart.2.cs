/*
 * Shows the rows returned by the stored procedure report_sell_koli as a column chart and prints
 * that chart with header titles. The constructor stores two date pairs: date_from and date_to are
 * sent to the procedure, while df and dt are used only in the printed date title. Load applies the
 * shared form setup and then runs show_chart once. Printing fills the four titles created in
 * InitializeComponent, opens a landscape preview and then clears the titles. Closing the form
 * saves its settings.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;
using Dundas.Charting.WinControl;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using System.Data;
using System.Drawing;
using CYVELIN;

namespace CYVELIN
{
    public partial class sell_koli_chart : Form
    {
        AccessToDB db = new AccessToDB();

        string date_f = "";
        string date_t = "";
        /// <summary>
        /// Header lines read from RptClass.Get_title when printing. They stay empty if that table
        /// has no rows.
        /// </summary>
        string p_title1 = "";
        string p_title2 = "";
        string d1 = "";
        string d2 = "";
        DataSet ds = new DataSet();

        public sell_koli_chart(string date_from, string date_to, string df, string dt)
        {
            date_f = date_from;
            date_t = date_to;
            d1 = df;
            d2 = dt;

            // The constructor stores the dates before building the controls, so show_chart can use
            // them once Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// Fills ds1 from the procedure, then replaces the series from InitializeComponent with one
        /// bound to the result table. The Y column depends on whether any rows came back.
        /// </summary>
        private void show_chart()
        {

            DataSet ds1 = new DataSet();

            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();

                SqlCommand com = con.CreateCommand();
                com.CommandText = "report_sell_koli";
                // ADO.NET counts this timeout in seconds.
                com.CommandTimeout = 15000;
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);

                SqlDataAdapter da = new SqlDataAdapter(com);
                ds1.Clear();
                da.Fill(ds1);

            }
            catch (SqlException ex)
            {
                // A database error is shown to the user and also logged with the form name and
                // procedure name.
                MessageBox.Show(
           extention.setlenformsg(ex.Message),
          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "report_sell_koli",
                                         extention.setlenformsg(ex.Message), "1");
            }
             catch (Exception ex)
             {
 	            // Any other error is only logged; no message is shown.
 	            run_sp.set_exception_log(this.Name, "no_sp,show_chart()",
                                         extention.setlenformsg(ex.Message), "");
             }
            finally
            {
                // Closes the connection whether the fill succeeded or threw.
                con.Close();
            }

            try
            {
                DataSet ds2;
                if (ds1.Tables[0].Rows.Count != 0)
                {
                    // Index 0 is the Series1 added in InitializeComponent, so the chart keeps only
                    // the series built below.
                    this.chart1.Series.Remove(this.chart1.Series[0]);

                    ds2 = new DataSet();
                    ds2.Clear();
                    // Binding an empty DataSet and resetting auto values drops any earlier binding
                    // and axis scaling before the real table is bound.
                    this.chart1.DataSource = ds2;
                    this.chart1.DataBind();
                    this.chart1.Invalidate(true);

                    this.chart1.ResetAutoValues();

                    this.chart1.DataSource = ds1.Tables[0];
                    
                                       this.chart1.DataBind();
                    this.chart1.Invalidate(true);

                    Series se = new Series();
                    se.ValueMemberX = "nam";
                    se.ValueMembersY = "mab_tp";
                    se.CustomAttributes = "LabelStyle=Top, DrawingStyle=Cylinder";
                    se.Font = new Font("tahoma", 8, FontStyle.Regular, GraphicsUnit.Point, 0);
                    se.Type = SeriesChartType.Column;
                    se.BorderStyle = ChartDashStyle.Solid;
                    se.ShadowOffset = 1;
                    se.Color = Color.DarkMagenta;
                    se.BorderWidth = 5;
                    se.ShowLabelAsValue = true;
                    // X comes from column nam and Y from mab_tp. DataBind is called again so the
                    // new series picks up the rows.
                    this.chart1.Series.Add(se);
                    this.chart1.DataBind();
                    this.chart1.Invalidate(true);

                }
                else
                {
                    // With zero rows, the series is bound to price_kh instead.
                    this.chart1.DataSource = ds1.Tables[0];

                    Series se = new Series();
                    se.ValueMemberX = "nam";
                    se.ValueMembersY = "price_kh";
                    se.ShadowOffset = 0;
                    se.ShowLabelAsValue = true;
                    this.chart1.Series.Add(se);
                    // The new series was appended at index 1, so removing index 0 drops the series
                    // from InitializeComponent and keeps the new one.
                    this.chart1.Series.Remove(this.chart1.Series[0]);


                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
                run_sp.set_exception_log(this.Name, "no_sp,show_chart()",
                                         extention.setlenformsg(ex.Message), "");
            }

        }

        #region load

        /// <summary>
        /// The shared form setup runs before the chart is filled.
        /// </summary>
        private void sell_koli_chart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            show_chart();
        }

        #endregion

        #region exit

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region key

        private void sell_koli_chart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            // The form's KeyPreview is on, so these keys reach this handler even when a child
            // control has focus.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && (e.KeyCode == Keys.F11))
                myclass.s.showcalculator();
        }

        #endregion

        #region print

        /// <summary>
        /// Fills Titles[0] to Titles[3] by index. This relies on the four titles that
        /// InitializeComponent adds, in that order.
        /// </summary>
        private void Prn_Click(object sender, EventArgs e)
        {

            RptClass r = new RptClass();
            DataTable p_title = r.Get_title();
            if (p_title.Rows.Count > 0)
            {
                p_title1 = p_title.Rows[0]["title1"].ToString();
                p_title2 = p_title.Rows[0]["title2"].ToString();
            }

            this.chart1.Titles[0].Alignment = ContentAlignment.TopCenter;
            this.chart1.Titles[0].Font = new Font("Titr", 15, FontStyle.Bold, GraphicsUnit.Point, Byte.Parse("178"));
            this.chart1.Titles[0].Text = p_title1;

            this.chart1.Titles[1].Alignment = ContentAlignment.TopCenter;
            this.chart1.Titles[1].Font = new Font("Titr", 15, FontStyle.Bold, GraphicsUnit.Point, Byte.Parse("178"));
            this.chart1.Titles[1].Text = p_title2;

            this.chart1.Titles[2].Alignment = ContentAlignment.TopRight;
            this.chart1.Titles[2].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, Byte.Parse("178"));
            // Uses the display dates df and dt, not the values sent to the procedure.
            this.chart1.Titles[2].Text = "از تاريخ:" + d1 + "             تا تاريخ:" + d2;

            this.chart1.Titles[3].Alignment = ContentAlignment.BottomRight;
            this.chart1.Titles[3].Font = new Font("Nazanin", 10, FontStyle.Bold, GraphicsUnit.Point, Byte.Parse("178"));
            this.chart1.Titles[3].Text = "نمودار گزارش فروش ويزيتور";

            this.chart1.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
            // Margins are set to 1 hundredth of an inch on each side, so the landscape chart fills
            // almost the whole page.
            this.chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 1;
            this.chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 1;
            this.chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 1;
            this.chart1.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 1;
            this.chart1.Printing.PrintPreview();
            // The titles are removed after the preview, so the chart on screen shows no header.
            this.chart1.Titles.Clear();

        }

        #endregion

        #region sell_koli_chart_FormClosing

        private void sell_koli_chart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the form's settings through the shared helper each time the form closes.
            myclass.s.save_form_setting(this);
        }

        #endregion

        #region sell_koli_chart_Resize

        private void sell_koli_chart_Resize(object sender, EventArgs e)
        {
            // Resumes layout logic and applies any pending layout on each resize.
            this.ResumeLayout();
        }

        #endregion
    }
}
