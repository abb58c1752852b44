/*
 * Draws line charts of report series in a ZedGraph control and prints them. On load the form fills
 * the report combo from SP_Graph_Reports (@st 3) and fills the checked item list for the selected
 * report's KalaListType. It then applies landscape print margins from userSettings and sets both
 * date boxes. Choosing a report changes KalaListType, which either hides the item list (0) or
 * loads it through one of three lookups (@st 1, 4 or 5); typing into the list rebuilds it through
 * the hidden search box. DrawChart checks the inputs, runs SP_Graph_Reports with @st 2 once for
 * the whole report or once per checked item, and adds one smoothed curve per non-empty result;
 * SetChart then styles the titles, axes and legend. Printing uses the chart's own PrintDocument
 * and shows a preview instead when Shift is held.
 */
using Janus.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace CYVELIN
{
    /// <summary>
    /// Form that holds the chart, the report and period pickers, and the item list.
    /// datasetReportsNames, prcIDs, KalaListType and myPane carry state between the methods that
    /// load, draw and style.
    /// </summary>
    public class GraphForoosh : Form
    {
        /// <summary>
        /// Pane of ZedGraphChart, captured by DrawChart before curves are added. SetChart reads it,
        /// so SetChart must run only after DrawChart has assigned it.
        /// </summary>
        private ZedGraph.GraphPane myPane;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_print;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_ReportNames;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearch;
        private Janus.Windows.EditControls.UIButton btnRemoveAllChecked;
        private Janus.Windows.EditControls.UIButton btnDrawChart;
        private System.Windows.Forms.RadioButton radioThreeMonthly;
        private System.Windows.Forms.RadioButton radioWeekly;
        private System.Windows.Forms.RadioButton radioMonthly;
        private System.Windows.Forms.RadioButton radioDaily;
        private System.Windows.Forms.CheckedListBox chListPrc;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtFromDate;
        private System.Windows.Forms.TextBox txtToDate;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Runs parallel to chListPrc.Items: the id at position i belongs to the item at position
        /// i. loadListKala clears and refills both together, and DrawChart maps each checked index
        /// to its id through this list.
        /// </summary>
        private System.Collections.Generic.List<int> prcIDs = new System.Collections.Generic.List<int>();
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        /// <summary>
        /// Filled by loadListReportNames and bound to cmb_ReportNames. DrawChart, SetChart and the
        /// selection handler read Tables[0].Rows at the combo's SelectedIndex, so the row order
        /// must match the combo's item order, which the direct binding to this table keeps.
        /// </summary>
        private System.Data.DataSet datasetReportsNames = new System.Data.DataSet();
        /// <summary>
        /// Ten curve colours used in turn. DrawChart picks colors[lineCounter % 10], so the
        /// eleventh curve drawn (lineCounter 10) starts again at SteelBlue.
        /// </summary>
        private System.Drawing.Color[] colors = new Color[] { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Navy, Color.Purple, Color.YellowGreen, Color.Brown, Color.DarkMagenta, Color.Tomato, Color.SeaGreen };
        private int KalaListType = 0;
        /// <summary>
        /// True while Shift is held, as tracked by the form's KeyDown and KeyUp handlers;
        /// btn_print_Click reads it to choose preview over printing.
        /// </summary>
        private Boolean shiftPressed = false;
        private ZedGraph.ZedGraphControl ZedGraphChart;
        private System.ComponentModel.IContainer components = null;
        public GraphForoosh()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Order matters here. Report names load first so that a selected report can set
        /// KalaListType before the item list is loaded with it. The date boxes then replace their
        /// designer text with mainclass.ShamsiDateNow(), so both start on the same value.
        /// </summary>
        private void GraphForoosh_Load(object sender, EventArgs e)
        {
            loadListReportNames();
            loadListKala("", this.KalaListType);
            loadUserPrinterSettings();
            txtFromDate.Text = mainclass.ShamsiDateNow();
            txtToDate.Text = mainclass.ShamsiDateNow();
            myclass.s.frm_load(this);
        }

        private void loadUserPrinterSettings()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "userSettings";
                cmd.CommandType = CommandType.StoredProcedure;
                // int.MaxValue seconds means the stored procedure call has no practical time
                // limit.
                cmd.CommandTimeout = int.MaxValue;
                cmd.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Bottom = int.Parse(
                        Math.Round(float.Parse(ds.Tables[0].Rows[0]["Buttom_margin_land"].ToString()) * 0.394 * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Left = int.Parse(
                        Math.Round(float.Parse(ds.Tables[0].Rows[0]["Left_margin_land"].ToString()) * 0.394 * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Right = int.Parse(
                       Math.Round(float.Parse(ds.Tables[0].Rows[0]["Right_margin_land"].ToString()) * 0.394 * 100).ToString());
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Margins.Top = int.Parse(
                       Math.Round(float.Parse(ds.Tables[0].Rows[0]["Top_margin_land"].ToString()) * 0.394 * 100).ToString());
                    // Landscape is forced whenever a settings row exists, whatever the stored
                    // margins are.
                    ZedGraphChart.PrintDocument.DefaultPageSettings.Landscape = true;
                    // PaperSizes[4] is the fifth entry in the installed printer's list. With fewer
                    // entries the indexer throws, and the general catch below reports and logs the
                    // error.
                    ZedGraphChart.PrintDocument.DefaultPageSettings.PaperSize = ZedGraphChart.PrintDocument.PrinterSettings.PaperSizes[4];
                }
            }
            catch (SqlException sqlException)
            {
                // SQL errors are shown through extention.setlenformsg and logged with the
                // procedure name and the @st code as text. Other errors are logged under "no_sp"
                // plus the method name, with an empty code.
                MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userSettings", sqlException.Message, "8");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp, loadUserPrinterSettings", ex.Message, "");
            }
            finally
            {
                // Runs whether or not Open succeeded; closing a connection that never opened does
                // not throw.
                cn.Close();
            }
        }
        private void loadListKala(string seacrhText, int KalaListType)
        {
            if (KalaListType == 0)
            {
                // Hiding leaves earlier items and ids in place; DrawChart does not read them while
                // KalaListType is 0.
                chListPrc.Visible = btnRemoveAllChecked.Visible = label4.Visible = false;
            }
            else if (KalaListType == 1)
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = cn;
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_Graph_Reports";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = int.MaxValue;
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@searchtxt", seacrhText);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Both lists are cleared together before the refill. Every item is added
                    // unchecked, so a reload drops all earlier checks.
                    prcIDs.Clear();
                    chListPrc.Items.Clear();
                    // If the procedure returns no result set, Tables[0] throws
                    // IndexOutOfRangeException, which the general catch handles.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string nam = ds.Tables[0].Rows[i]["nam"].ToString();
                        // The id is parsed before either Add, so a bad id stops the loop without
                        // leaving the two lists at different lengths.
                        int id = int.Parse(ds.Tables[0].Rows[i]["id"].ToString());
                        chListPrc.Items.Add(nam, false);
                        prcIDs.Add(id);
                    }
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "1");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp, loadListKala", ex.Message, "");
                }
                finally
                {
                    cn.Close();
                }
                // This runs after finally, so the list is shown even when the query failed,
                // holding whatever rows were added before the failure.
                label4.Text = "کالاها:";
                chListPrc.Visible = btnRemoveAllChecked.Visible = label4.Visible = true;
            }
            else if (KalaListType == 2)
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = cn;
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_Graph_Reports";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = int.MaxValue;
                    // Same flow as the type 1 branch, with @st 4; only the logged code and the
                    // label text differ.
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@searchtxt", seacrhText);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    prcIDs.Clear();
                    chListPrc.Items.Clear();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string nam = ds.Tables[0].Rows[i]["nam"].ToString();
                        int id = int.Parse(ds.Tables[0].Rows[i]["id"].ToString());
                        chListPrc.Items.Add(nam, false);
                        prcIDs.Add(id);
                    }
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "4");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp, loadListKala", ex.Message, "");
                }
                finally
                {
                    cn.Close();
                }
                label4.Text = "گروه کالاها:";
                chListPrc.Visible = btnRemoveAllChecked.Visible = label4.Visible = true;
            }
            else if (KalaListType == 3)
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd.Connection = cn;
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "SP_Graph_Reports";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandTimeout = int.MaxValue;
                    // Same flow again, with @st 5 and its own label text.
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@searchtxt", seacrhText);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    prcIDs.Clear();
                    chListPrc.Items.Clear();
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string nam = ds.Tables[0].Rows[i]["nam"].ToString();
                        int id = int.Parse(ds.Tables[0].Rows[i]["id"].ToString());
                        chListPrc.Items.Add(nam, false);
                        prcIDs.Add(id);
                    }
                }
                catch (SqlException sqlException)
                {
                    MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "5");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp, loadListKala", ex.Message, "");
                }
                finally
                {
                    cn.Close();
                }
                label4.Text = "نام ویزیتور:";
                chListPrc.Visible = btnRemoveAllChecked.Visible = label4.Visible = true;
            }
        }
        private void loadListReportNames()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "SP_Graph_Reports";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = int.MaxValue;
                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clear empties the rows of the existing tables, so the refill does not add to old
                // rows.
                datasetReportsNames.Clear();
                da.Fill(datasetReportsNames);
                cmb_ReportNames.DataSource = datasetReportsNames.Tables[0];
                cmb_ReportNames.DisplayMember = "nam";
                cmb_ReportNames.ValueMember = "QueryNumber";
                cmb_ReportNames.Refresh();
                // With an empty catalogue nothing is selected, KalaListType stays 0, and DrawChart
                // refuses to draw until a report is chosen.
                if (cmb_ReportNames.Items.Count > 0)
                    cmb_ReportNames.SelectedIndex = 0;
            }
            catch (SqlException sqlException)
            {
                MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "3");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp, loadListReportNames", ex.Message, "");
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// On leaving, the typed text is replaced by main.machdate's result. DrawChart applies the
        /// same call again before validating, so a date typed without leaving the box is handled
        /// the same way.
        /// </summary>
        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txtFromDate.Text = main.machdate(txtFromDate.Text);
        }

        private void txtToDate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txtToDate.Text = main.machdate(txtToDate.Text);
        }
        /// <summary>
        /// Wired to btnDrawChart.Click in InitializeComponent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DrawChart();
        }
        private void DrawChart()
        {
            txtFromDate.Text = main.machdate(txtFromDate.Text);
            txtToDate.Text = main.machdate(txtToDate.Text);
            if (cmb_ReportNames.Items.Count == 0 || cmb_ReportNames.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا گزارش مورد نظر را انتخاب نمایید", "حسابداری صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cmb_ReportNames.Focus();
            }
            else if (!main.isdatep(txtFromDate.Text))
            {
                MessageBox.Show("تاریخ ابتدای گزارش را تصحیح نمایید", "حسابداری صبا",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtFromDate.Focus();
            }
            else if (!main.isdatep(txtToDate.Text))
            {
                MessageBox.Show("تاریخ پایان گزارش را تصحیح نمایید", "حسابداری صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txtToDate.Focus();
            }
            else
            {
                // Both dates are converted once, before any query, and the same values are passed
                // to every query below.
                DateTime fromDate = DateTime.Parse(mainclass.ToMiladiDate(txtFromDate.Text));
                DateTime toDate = DateTime.Parse(mainclass.ToMiladiDate(txtToDate.Text));
                // SelectedValue is the QueryNumber column bound in loadListReportNames.
                int queyrNumber = int.Parse(cmb_ReportNames.SelectedValue.ToString());
                // reportType maps the period buttons to 1 daily, 2 weekly, 3 monthly and 4
                // three-monthly. The radio buttons share panel1, so at most one is checked; 0 is
                // sent if none is.
                int reportType = 0; if (radioDaily.Checked) reportType = 1; if (radioWeekly.Checked) reportType = 2;
                if (radioMonthly.Checked) reportType = 3; if (radioThreeMonthly.Checked) reportType = 4;
                // Starts at -1 so the first curve with data gets index 0 and SteelBlue. Empty
                // results do not advance it, so colours stay consecutive among the curves actually
                // drawn.
                int lineCounter = -1;
                myPane = ZedGraphChart.GraphPane;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                // Clearing the curves makes each draw replace the previous chart instead of adding
                // to it.
                myPane.CurveList.Clear();
                ZedGraphChart.Visible = false;
                // Whole-report mode: one query with @prcId 0, and a curve named after the selected
                // report's "nam".
                if (KalaListType == 0)
                {
                    int prcID = 0;
                    SqlConnection cn = new SqlConnection(mainclass.ConString());
                    SqlCommand cmd = new SqlCommand();
                    try
                    {
                        cmd.Connection = cn;
                        cn.Open();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "SP_Graph_Reports";
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandTimeout = int.MaxValue;
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@QueryNumber", queyrNumber);
                        cmd.Parameters.AddWithValue("@reportType", reportType);
                        cmd.Parameters.AddWithValue("@fromDate", fromDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate);
                        cmd.Parameters.AddWithValue("@prcId", prcID);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataSet ds = new DataSet();
                        da.Fill(ds);
                        // An empty result adds no curve and leaves the chart hidden.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            lineCounter++;
                            ZedGraph.PointPairList list1 = new ZedGraph.PointPairList();
                            List<string> Labels = new List<string>();
                            ZedGraph.LineItem myCurve = myPane.AddCurve(datasetReportsNames.Tables[0].Rows[cmb_ReportNames.SelectedIndex]["nam"].ToString(),
                                list1, colors[lineCounter % 10], ZedGraph.SymbolType.Circle);
                            myCurve.Line.IsSmooth = true;
                            myCurve.Line.IsAntiAlias = true;
                            myCurve.Line.SmoothTension = (float)0.4;
                            myCurve.Line.IsOptimizedDraw = true;
                            myCurve.Line.Width = (float)2.4;
                            myPane.XAxis.Scale.TextLabels = Labels.ToArray();
                            myCurve.Symbol.Size = (float)5;
                            myCurve.Symbol.Fill = new ZedGraph.Fill(colors[lineCounter % 10]);
                            // Row k becomes point (k, price), and its "dat" text becomes label k;
                            // with the X axis in Text mode, the labels are drawn at those
                            // positions. Three rows give x = 0, 1 and 2 under their three "dat"
                            // texts. price is read with double.Parse in the current culture.
                            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                            {
                                Labels.Add(ds.Tables[0].Rows[k]["dat"].ToString());
                                myCurve.AddPoint(k, double.Parse(ds.Tables[0].Rows[k]["price"].ToString()));
                            }
                            // Scale.Max is set to the row count, one past the last x: for points
                            // 0..2 it is 3.
                            myPane.XAxis.Scale.Max = ds.Tables[0].Rows.Count;
                            myPane.XAxis.Scale.TextLabels = Labels.ToArray();
                            ZedGraphChart.Visible = true;
                        }
                    }
                    catch (SqlException sqlException)
                    {
                        MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "2");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "no_sp, DrawChart", ex.Message, "");
                    }
                    finally
                    {
                        cn.Close();
                    }
                }
                else
                {
                    // Item mode: one query and one curve per checked item, each on its own
                    // connection. A failure on one item is reported and the loop goes on to the
                    // next. With nothing checked, no query runs and the chart stays hidden.
                    for (int i = 0; i < chListPrc.CheckedIndices.Count; i++)
                    {
                        // CheckedIndices gives positions in chListPrc; these index prcIDs to get
                        // the id sent as @prcId.
                        int prcID = prcIDs[chListPrc.CheckedIndices[i]];
                        SqlConnection cn = new SqlConnection(mainclass.ConString());
                        SqlCommand cmd = new SqlCommand();
                        try
                        {
                            cmd.Connection = cn;
                            cn.Open();
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "SP_Graph_Reports";
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandTimeout = int.MaxValue;
                            cmd.Parameters.AddWithValue("@st", 2);
                            cmd.Parameters.AddWithValue("@QueryNumber", queyrNumber);
                            cmd.Parameters.AddWithValue("@reportType", reportType);
                            cmd.Parameters.AddWithValue("@fromDate", fromDate);
                            cmd.Parameters.AddWithValue("@toDate", toDate);
                            cmd.Parameters.AddWithValue("@prcId", prcID);
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            DataSet ds = new DataSet();
                            da.Fill(ds);
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                lineCounter++;
                                ZedGraph.PointPairList list1 = new ZedGraph.PointPairList();
                                List<string> Labels = new List<string>();
                                ZedGraph.LineItem myCurve = myPane.AddCurve(chListPrc.Items[chListPrc.CheckedIndices[i]].ToString(),
                                    list1, colors[lineCounter % 10], ZedGraph.SymbolType.Circle);
                                myCurve.Line.IsSmooth = true;
                                myCurve.Line.IsAntiAlias = true;
                                myCurve.Line.SmoothTension = (float)0.4;
                                myCurve.Line.IsOptimizedDraw = true;
                                myCurve.Line.Width = (float)2.4;
                                myPane.XAxis.Scale.TextLabels = Labels.ToArray();
                                myCurve.Symbol.Size = (float)5;
                                myCurve.Symbol.Fill = new ZedGraph.Fill(colors[lineCounter % 10]);
                                for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
                                {
                                    Labels.Add(ds.Tables[0].Rows[k]["dat"].ToString());
                                    myCurve.AddPoint(k, double.Parse(ds.Tables[0].Rows[k]["price"].ToString()));
                                }
                                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                                // Every curve with data replaces the axis labels, so the X labels
                                // come from the last non-empty series drawn. All series are
                                // plotted against positions 0, 1, 2 and onward, not matched to one
                                // another by their "dat" values.
                                myPane.XAxis.Scale.TextLabels = Labels.ToArray();
                                ZedGraphChart.Visible = true;
                            }
                        }
                        catch (SqlException sqlException)
                        {
                            MessageBox.Show(extention.setlenformsg(sqlException.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "SP_Graph_Reports", sqlException.Message, "2");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "no_sp, DrawChart", ex.Message, "");
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }
                }
                // Runs even when no curve was added, so the titles still follow the current
                // choices. AxisChange then recomputes the scales for the new curves before Refresh
                // repaints.
                SetChart();
                ZedGraphChart.AxisChange();
                ZedGraphChart.Refresh();
            }
        }
        private void gaugeControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Styles the pane that DrawChart prepared. The title comes from the combo's text, the
        /// X-axis title from the checked period, and the Y-axis title from the selected report's
        /// "YAxisUnit" column. It also sets fonts, borders, angles and a vertical legend inside the
        /// top right. It depends on myPane being set and on cmb_ReportNames having a selection,
        /// both of which DrawChart ensures before calling it.
        /// </summary>
        private void SetChart()
        {
            Color loColor = Color.Navy;
            string chartname = cmb_ReportNames.Text;
            myPane.Title.Text = chartname;
            // If no period is checked, the X title keeps its previous text.
            if (radioDaily.Checked)
            {
                myPane.XAxis.Title.Text = "تاریخ";
            }
            else if (radioWeekly.Checked)
            {
                // The weekly title appends the current start-date text after the fixed label.
                myPane.XAxis.Title.Text = "شماره هفته از تاریخ " + txtFromDate.Text;
            }
            else if (radioMonthly.Checked)
            {
                myPane.XAxis.Title.Text = "ماه";
            }
            else if (radioThreeMonthly.Checked)
            {
                myPane.XAxis.Title.Text = "فصل";
            }
            myPane.YAxis.Title.Text = datasetReportsNames.Tables[0].Rows[cmb_ReportNames.SelectedIndex]["YAxisUnit"].ToString();
            // Title and axis fonts are created anew on every draw, so changes made to them
            // elsewhere do not survive a redraw.
            myPane.Title.FontSpec = new ZedGraph.FontSpec("B Nazanin", 12, Color.ForestGreen, false, false, false);
            myPane.XAxis.Title.FontSpec = new ZedGraph.FontSpec("B Nazanin", 9, Color.MidnightBlue, false, false, false);
            myPane.YAxis.Title.FontSpec = new ZedGraph.FontSpec("tahoma", 10, Color.Red, true, false, false);
            myPane.XAxis.Title.IsVisible = true;
            myPane.XAxis.IsVisible = true;
            myPane.XAxis.Scale.FontSpec = new ZedGraph.FontSpec("B Nazanin", 9, Color.MidnightBlue, false, false, false);
            myPane.YAxis.Scale.FontSpec = new ZedGraph.FontSpec("B Nazanin", 11, Color.Red, true, false, false);
            myPane.YAxis.Title.FontSpec.Border = new ZedGraph.Border(false, loColor, 0);
            myPane.XAxis.Title.FontSpec.Border = new ZedGraph.Border(false, loColor, 0);
            myPane.XAxis.Scale.FontSpec.Border.IsVisible = false;
            myPane.YAxis.Scale.FontSpec.Border.IsVisible = false;
            myPane.YAxis.Title.FontSpec.Angle = 180;
            myPane.YAxis.Scale.FontSpec.Angle = 90;
            myPane.Border.Color = loColor;
            myPane.Legend.IsVisible = true;
            myPane.Legend.FontSpec = new ZedGraph.FontSpec("B Nazanin", 9, loColor, false, false, false);
            // With IsHStack false, legend entries stack vertically, one line per curve.
            myPane.Legend.IsHStack = false;
            myPane.Legend.Position = ZedGraph.LegendPos.InsideTopRight;
            myPane.Legend.FontSpec.Border = new ZedGraph.Border(false, loColor, 0);
        }

        private void btnDrawChart_Click(object sender, EventArgs e)
        {
            DrawChart();
        }

        /// <summary>
        /// Unchecks every item. The items and prcIDs stay as they are, so later checks still map to
        /// the same ids.
        /// </summary>
        private void btnRemoveAllChecked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chListPrc.Items.Count; i++)
                chListPrc.SetItemChecked(i, false);
        }

        /// <summary>
        /// Each change reloads the list from the database with the trimmed text, which also clears
        /// all checks. txtSearch is hidden, so its text is built by chListPrc_KeyPress and cleared
        /// by chListPrc_KeyDown and by a report change.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            loadListKala(txtSearch.Text.Trim(), KalaListType);
        }

        private void chListPrc_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the search text; if it held text, the TextChanged handler
            // reloads the full, unfiltered list.
            if (e.KeyCode == Keys.Left)
            {
                txtSearch.Text = "";
            }
        }

        private void chListPrc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters typed into the list are appended to the hidden search text when their
            // code falls in 128–254, 1515–1740 or 40–57, and each append reloads the list. The
            // digit 5 (53) is added, while a space (32) or A (65) is ignored.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                txtSearch.Text = txtSearch.Text + e.KeyChar.ToString();
            }
        }

        /// <summary>
        /// Reads KalaListType for the newly selected report row (0 when none is selected), reloads
        /// the list unfiltered, then clears the search. Clearing fires TextChanged only when the
        /// search held text, and that reloads the same unfiltered list once more.
        /// </summary>
        private void cmb_ReportNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_ReportNames.SelectedIndex >= 0)
            {
                KalaListType = int.Parse(datasetReportsNames.Tables[0].Rows[cmb_ReportNames.SelectedIndex]["KalaListType"].ToString());
            }
            else
            {
                KalaListType = 0;
            }
            loadListKala("", KalaListType);
            txtSearch.Text = "";
        }

        private void chkbox_ShowValuePoints_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the start date to the end date; SuppressKeyPress keeps the
            // key from reaching the text box.
            if (e.KeyCode == Keys.Return)
            {
                txtToDate.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the end date moves focus to the daily button, continuing the keyboard path
            // toward the period choice.
            if (e.KeyCode == Keys.Return)
            {
                radioDaily.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Turns on point-value tooltips, then recomputes the axes and repaints so the change takes
        /// effect.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ZedGraphChart.IsShowPointValues = true;
            ZedGraphChart.AxisChange();
            ZedGraphChart.Refresh();
        }

        /// <summary>
        /// When the "stut" column of row 0 in printer_option is "1", applies that row, then prints
        /// the chart, or previews it while Shift is held. The table must have a row, since Rows[0]
        /// is read unconditionally. These settings replace the margins set on load by
        /// loadUserPrinterSettings; when "stut" is not "1", those stay in force.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            DataSet dsPrinterOption = mainclass.selsql("Select * from printer_option");
            if (dsPrinterOption.Tables[0].Rows[0]["stut"].ToString().Trim() == "1")
            {
                // The value "default printer" keeps the PrinterSettings' current printer.
                if (dsPrinterOption.Tables[0].Rows[0]["printer_name"].ToString().Trim() != "default printer")
                {
                    ZedGraphChart.PrintDocument.DefaultPageSettings.PrinterSettings.PrinterName = dsPrinterOption.Tables[0].Rows[0]["printer_name"].ToString().Trim();
                }
                // Top, bottom and left are multiplied by 10 and right by 40, then converted with
                // Convert.ToInt32, which rounds halves to even. A top of 1.5 gives 15 and a right
                // of 1.5 gives 60. The Margins constructor takes left, right, top and bottom, in
                // that order.
                int top_margin = Convert.ToInt32(10 * Convert.ToDecimal(dsPrinterOption.Tables[0].Rows[0]["top_margin"].ToString()));
                int buttom_margin = Convert.ToInt32(10 * Convert.ToDecimal(dsPrinterOption.Tables[0].Rows[0]["Buttom_margin"].ToString()));
                int left_margin = Convert.ToInt32(10 * Convert.ToDecimal(dsPrinterOption.Tables[0].Rows[0]["Left_margin"].ToString()));
                int right_margin = Convert.ToInt32(40 * Convert.ToDecimal(dsPrinterOption.Tables[0].Rows[0]["Right_margin"].ToString()));
                ZedGraphChart.PrintDocument.DefaultPageSettings.Margins = new Margins(left_margin, right_margin, top_margin, buttom_margin);
                // For paper_size 4 the loop picks the entry named "A4", and for 5 the entry named
                // "A5". Any other value, or no entry with that name, keeps the current paper; if
                // several entries match, the last one wins.
                foreach (PaperSize ps in ZedGraphChart.PrintDocument.PrinterSettings.PaperSizes)
                {
                    if (Convert.ToInt32((dsPrinterOption.Tables[0].Rows[0]["paper_size"])) == 4)
                    {
                        if (ps.PaperName == "A4")
                        {
                            ZedGraphChart.PrintDocument.DefaultPageSettings.PaperSize = ps;
                        }
                    }
                    else if (Convert.ToInt32((dsPrinterOption.Tables[0].Rows[0]["paper_size"])) == 5)
                    {
                        if (ps.PaperName == "A5")
                        {
                            ZedGraphChart.PrintDocument.DefaultPageSettings.PaperSize = ps;
                        }
                    }
                }
            }
            // shiftPressed works while a child control has focus because the form has KeyPreview
            // set, so its KeyDown and KeyUp handlers see the keys first.
            if (shiftPressed)
            {
                ZedGraphChart.DoPrintPreview();
            }
            else
            {
                ZedGraphChart.PrintDocument.Print();
            }
        }

        private void GraphForoosh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
                shiftPressed = true;
        }

        private void GraphForoosh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
                shiftPressed = false;
        }

        /// <summary>
        /// This and the focus handlers below only hand the control to myclass.s.leave or
        /// myclass.s.enter.
        /// </summary>
        private void cmb_ReportNames_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_ReportNames_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtFromDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtToDate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void chListPrc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Form settings are saved through myclass.s on FormClosing, before frm_close runs on
        /// FormClosed.
        /// </summary>
        private void GraphForoosh_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void GraphForoosh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GraphForoosh_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, then lets the base form dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the chart and the right-hand panel of controls and wires their
        /// events. The chart and txtSearch start hidden, radioDaily starts checked, and KeyPreview
        /// lets the form see Shift for printing. btnDrawChart's Click is routed to button1_Click,
        /// and the date texts set here are replaced on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRemoveAllChecked = new Janus.Windows.EditControls.UIButton();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.ZedGraphChart = new ZedGraph.ZedGraphControl();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_print = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.cmb_ReportNames = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnDrawChart = new Janus.Windows.EditControls.UIButton();
            this.radioThreeMonthly = new System.Windows.Forms.RadioButton();
            this.radioWeekly = new System.Windows.Forms.RadioButton();
            this.radioMonthly = new System.Windows.Forms.RadioButton();
            this.radioDaily = new System.Windows.Forms.RadioButton();
            this.chListPrc = new System.Windows.Forms.CheckedListBox();
            this.txtToDate = new System.Windows.Forms.TextBox();
            this.txtFromDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRemoveAllChecked
            // 
            this.btnRemoveAllChecked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveAllChecked.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRemoveAllChecked.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btnRemoveAllChecked.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnRemoveAllChecked.Location = new System.Drawing.Point(10, 179);
            this.btnRemoveAllChecked.Name = "btnRemoveAllChecked";
            this.btnRemoveAllChecked.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnRemoveAllChecked.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnRemoveAllChecked.Size = new System.Drawing.Size(47, 43);
            this.btnRemoveAllChecked.TabIndex = 26;
            this.btnRemoveAllChecked.Text = "X";
            this.toolTip1.SetToolTip(this.btnRemoveAllChecked, "عدم انتخاب همه موارد");
            this.btnRemoveAllChecked.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRemoveAllChecked.TextChanged += new System.EventHandler(this.btnRemoveAllChecked_Click);
            this.btnRemoveAllChecked.Click += new System.EventHandler(this.btnRemoveAllChecked_Click);
            // 
            // ZedGraphChart
            // 
            this.ZedGraphChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ZedGraphChart.IsAutoScrollRange = true;
            this.ZedGraphChart.IsScrollY2 = true;
            this.ZedGraphChart.IsShowHScrollBar = true;
            this.ZedGraphChart.IsShowPointValues = true;
            this.ZedGraphChart.IsShowVScrollBar = true;
            this.ZedGraphChart.Location = new System.Drawing.Point(0, 9);
            this.ZedGraphChart.Name = "ZedGraphChart";
            this.ZedGraphChart.ScrollGrace = 0;
            this.ZedGraphChart.ScrollMaxX = 0;
            this.ZedGraphChart.ScrollMaxY = 0;
            this.ZedGraphChart.ScrollMaxY2 = 0;
            this.ZedGraphChart.ScrollMinX = 0;
            this.ZedGraphChart.ScrollMinY = 0;
            this.ZedGraphChart.ScrollMinY2 = 0;
            this.ZedGraphChart.Size = new System.Drawing.Size(903, 552);
            this.ZedGraphChart.TabIndex = 3;
            this.ZedGraphChart.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmb_ReportNames);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.btnRemoveAllChecked);
            this.panel1.Controls.Add(this.btnDrawChart);
            this.panel1.Controls.Add(this.radioThreeMonthly);
            this.panel1.Controls.Add(this.radioWeekly);
            this.panel1.Controls.Add(this.radioMonthly);
            this.panel1.Controls.Add(this.radioDaily);
            this.panel1.Controls.Add(this.chListPrc);
            this.panel1.Controls.Add(this.txtToDate);
            this.panel1.Controls.Add(this.txtFromDate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(909, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(226, 573);
            this.panel1.TabIndex = 4;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.bt_exit.Location = new System.Drawing.Point(8, 500);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.Size = new System.Drawing.Size(70, 65);
            this.bt_exit.TabIndex = 32;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btn_print.Location = new System.Drawing.Point(78, 500);
            this.btn_print.Name = "btn_print";
            this.btn_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_print.Size = new System.Drawing.Size(70, 65);
            this.btn_print.TabIndex = 31;
            this.btn_print.Tag = "pr";
            this.btn_print.Text = "چاپ";
            this.btn_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(136, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 30;
            this.label5.Text = "عنوان گزارش:";
            // 
            // cmb_ReportNames
            // 
            this.cmb_ReportNames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ReportNames.BorderStyle = Janus.Windows.UI.BorderStyle.Solid;
            this.cmb_ReportNames.Location = new System.Drawing.Point(9, 26);
            this.cmb_ReportNames.Name = "cmb_ReportNames";
            this.cmb_ReportNames.Size = new System.Drawing.Size(203, 22);
            this.cmb_ReportNames.TabIndex = 17;
            this.cmb_ReportNames.Tag = "label5,se";
            this.cmb_ReportNames.SelectedIndexChanged += new System.EventHandler(this.cmb_ReportNames_SelectedIndexChanged);
            this.cmb_ReportNames.Leave += new System.EventHandler(this.cmb_ReportNames_Leave);
            this.cmb_ReportNames.Enter += new System.EventHandler(this.cmb_ReportNames_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(160, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "تا تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(157, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "از تاریخ:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(118, 198);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(29, 22);
            this.txtSearch.TabIndex = 29;
            this.txtSearch.Visible = false;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            // 
            // btnDrawChart
            // 
            this.btnDrawChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrawChart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDrawChart.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btnDrawChart.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.btnDrawChart.Location = new System.Drawing.Point(148, 500);
            this.btnDrawChart.Name = "btnDrawChart";
            this.btnDrawChart.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnDrawChart.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnDrawChart.Size = new System.Drawing.Size(70, 65);
            this.btnDrawChart.TabIndex = 28;
            this.btnDrawChart.Tag = "sh";
            this.btnDrawChart.Text = "مشاهده";
            this.btnDrawChart.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDrawChart.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioThreeMonthly
            // 
            this.radioThreeMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioThreeMonthly.AutoSize = true;
            this.radioThreeMonthly.BackColor = System.Drawing.Color.Transparent;
            this.radioThreeMonthly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioThreeMonthly.Location = new System.Drawing.Point(25, 148);
            this.radioThreeMonthly.Name = "radioThreeMonthly";
            this.radioThreeMonthly.Size = new System.Drawing.Size(54, 17);
            this.radioThreeMonthly.TabIndex = 25;
            this.radioThreeMonthly.Text = "فصلی";
            this.radioThreeMonthly.UseVisualStyleBackColor = false;
            // 
            // radioWeekly
            // 
            this.radioWeekly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioWeekly.AutoSize = true;
            this.radioWeekly.BackColor = System.Drawing.Color.Transparent;
            this.radioWeekly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioWeekly.Location = new System.Drawing.Point(19, 123);
            this.radioWeekly.Name = "radioWeekly";
            this.radioWeekly.Size = new System.Drawing.Size(60, 17);
            this.radioWeekly.TabIndex = 22;
            this.radioWeekly.Text = "هفتگی";
            this.radioWeekly.UseVisualStyleBackColor = false;
            // 
            // radioMonthly
            // 
            this.radioMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioMonthly.AutoSize = true;
            this.radioMonthly.BackColor = System.Drawing.Color.Transparent;
            this.radioMonthly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioMonthly.Location = new System.Drawing.Point(150, 148);
            this.radioMonthly.Name = "radioMonthly";
            this.radioMonthly.Size = new System.Drawing.Size(54, 17);
            this.radioMonthly.TabIndex = 24;
            this.radioMonthly.Text = "ماهانه";
            this.radioMonthly.UseVisualStyleBackColor = false;
            // 
            // radioDaily
            // 
            this.radioDaily.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioDaily.AutoSize = true;
            this.radioDaily.BackColor = System.Drawing.Color.Transparent;
            this.radioDaily.Checked = true;
            this.radioDaily.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioDaily.Location = new System.Drawing.Point(154, 123);
            this.radioDaily.Name = "radioDaily";
            this.radioDaily.Size = new System.Drawing.Size(50, 17);
            this.radioDaily.TabIndex = 21;
            this.radioDaily.TabStop = true;
            this.radioDaily.Text = "روزانه";
            this.radioDaily.UseVisualStyleBackColor = false;
            // 
            // chListPrc
            // 
            this.chListPrc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chListPrc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chListPrc.FormattingEnabled = true;
            this.chListPrc.Location = new System.Drawing.Point(10, 227);
            this.chListPrc.Name = "chListPrc";
            this.chListPrc.Size = new System.Drawing.Size(207, 260);
            this.chListPrc.TabIndex = 27;
            this.chListPrc.Tag = "label4,se";
            this.chListPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chListPrc_KeyDown);
            this.chListPrc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chListPrc_KeyPress);
            this.chListPrc.Enter += new System.EventHandler(this.chListPrc_Enter);
            // 
            // txtToDate
            // 
            this.txtToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToDate.BackColor = System.Drawing.Color.White;
            this.txtToDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtToDate.Location = new System.Drawing.Point(9, 96);
            this.txtToDate.MaxLength = 10;
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToDate.Size = new System.Drawing.Size(203, 21);
            this.txtToDate.TabIndex = 19;
            this.txtToDate.Tag = "label3,se";
            this.txtToDate.Text = "1395/12/15";
            this.txtToDate.Leave += new System.EventHandler(this.txtToDate_Leave);
            this.txtToDate.Enter += new System.EventHandler(this.txtToDate_Enter);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromDate.BackColor = System.Drawing.Color.White;
            this.txtFromDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromDate.ForeColor = System.Drawing.Color.Black;
            this.txtFromDate.Location = new System.Drawing.Point(9, 68);
            this.txtFromDate.MaxLength = 10;
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromDate.Size = new System.Drawing.Size(201, 21);
            this.txtFromDate.TabIndex = 18;
            this.txtFromDate.Tag = "label2,se";
            this.txtFromDate.Text = "1395/01/02";
            this.txtFromDate.Leave += new System.EventHandler(this.txtFromDate_Leave);
            this.txtFromDate.Enter += new System.EventHandler(this.txtFromDate_Enter);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(77, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 24);
            this.label4.TabIndex = 23;
            this.label4.Text = "کالاها:";
            // 
            // GraphForoosh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ZedGraphChart);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "GraphForoosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "نمودار خطی فروش";
            this.Load += new System.EventHandler(this.GraphForoosh_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GraphForoosh_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GraphForoosh_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphForoosh_FormClosing);
            this.Resize += new System.EventHandler(this.GraphForoosh_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GraphForoosh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
