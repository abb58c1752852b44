/*
 * Runs a sales-entry form with four tabs, and every database call goes to the stored procedure
 * del_data_sp, with @st choosing the operation. On the first tab the user filters a customer grid
 * by typing into it, enters a date and an amount, and submits one invoice with @st 20; the six
 * read-only boxes then show the first cells of the returned tables. The Excel tab loads the first
 * sheet of a workbook into an editable grid, checks every row, stages the rows with @st 44, and
 * then issues invoices in bulk with @st 46 and a profit percentage. During that batch, timer1
 * polls the counts in tmp_factor2 and reloads the grid from @st 48. The two chart tabs plot two
 * series each, from @st 49 and @st 50.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using ZedGraph;
using System.Drawing.Drawing2D;
namespace CYVELIN
{
    public partial class seal_darai : orginal1
    {
        /// <summary>
        /// Search text typed so far into the customer grid; the KeyPress handler grows or shrinks
        /// it and the arrow keys reset it to empty.
        /// </summary>
        string sstr;

        public seal_darai()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Left or Right resets the search to the pattern "%%" and reloads the grid; Enter moves
        /// the focus to the date box so that keyboard entry goes grid, date, amount, save button;
        /// Up does nothing.
        /// </summary>
        private void dg_list_cast_get_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    sstr = "";
                    tb_search_cast.Text = "";
                    cchar.Text = "%%";
                    fill_textbox(cchar.Text);
                    break;
                case Keys.Right:
                    sstr = "";
                    tb_search_cast.Text = "";
                    cchar.Text = "%%";
                    fill_textbox(cchar.Text);
                    break;
                case Keys.Return:
                    tb_dat.Focus();
                    break;
                case Keys.Up:
                    break;

            }
        }
        /// <summary>
        /// Reloads the customer grid from mainclass.search; the pattern comes from cchar.Text and
        /// not from str_search, so callers set cchar.Text before calling; i and n are not read.
        /// </summary>
        private void fill_textbox(string str_search)
        {
            int i = 0;
            int n = 0;
            DataSet ds1 = new DataSet();
            // The first table of the returned DataSet becomes the grid source, so an empty DataSet
            // makes Tables[0] throw here.
            ds1 = mainclass.search(mainclass.uch(cchar.Text));
            dg_list_cast_get.DataSource = ds1.Tables[0];
        }

        /// <summary>
        /// Builds an incremental search from keystrokes typed while the grid has focus, and wraps
        /// it in % on both sides so that it matches anywhere; for example, typing "a" then "b"
        /// gives sstr "ab" and the pattern "%ab%".
        /// </summary>
        private void dg_list_cast_get_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128 to 254, the codes 1515 to 1740 (Arabic-script
            // letters used for Persian), and codes 40 to 57 except '/', that is '(' ')' '*' '+'
            // ',' '-' '.' and the digits; every other key leaves the search unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || ((e.KeyChar > 39 && e.KeyChar < 58) && e.KeyChar != 47))
            {
                sstr = sstr + e.KeyChar;
                tb_search_cast.Text = sstr;
                cchar.Text = "%" + sstr + "%";
                fill_textbox(cchar.Text);
            }
            // Backspace (code 8) drops the last search character and refreshes the grid; when sstr
            // is already empty nothing happens, so the Substring call never gets a negative
            // length.
            if (e.KeyChar == 8)
            {
                if (sstr.Length > 0)
                {
                    sstr = sstr.Substring(0, sstr.Length - 1);
                    tb_search_cast.Text = sstr;
                    cchar.Text = "%" + sstr + "%";
                    fill_textbox(cchar.Text);
                }
            }
        }
        /// <summary>
        /// Saves one invoice for the customer selected in the grid; the date and the amount are
        /// checked first, and the procedure's reply fills tb1 to tb6 or shows its error text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Leaves quietly when no grid row is current or the grid is empty, because
            // GetValue("id") below needs a selected row.
            if (dg_list_cast_get.Row < 0) return;
            if (dg_list_cast_get.RowCount == 0) return;
            // The typed date goes through main.machdate first, and only that converted text is
            // checked by main.isdatep and written back to the box, so the user sees the form that
            // was accepted.
            string date = tb_dat.Text;
            date = main.machdate(date);
            if (!main.isdatep(date))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                tb_dat.Focus();
                return;
            }
            tb_dat.Text = date;
            // The amount must pass mainclass.isint before Convert.ToDecimal, so a value that isint
            // rejects never reaches the conversion.
            if (!mainclass.isint(tb_mab.Text))
            {
                MessageBox.Show("لطفا مبلغ را اصلاح کنید");
                return;
            }
            int id = Convert.ToInt32(dg_list_cast_get.GetValue("id"));
            // The value stored in tb_dat is converted with mainclass.ToSmalMiladiDate and sent as
            // @d1, while @pric and @id carry the amount and the selected customer id.
            string dat = mainclass.ToSmalMiladiDate(tb_dat.Text);
            decimal pric = Convert.ToDecimal(tb_mab.Text);

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            // CommandTimeout is counted in seconds, so 1500000 lets the call run for about 17 days
            // before ADO.NET gives up.
            cmd.CommandTimeout = 1500000;
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "del_data_sp";
                cmd.Parameters.AddWithValue("@st", 20);
                cmd.Parameters.AddWithValue("@d1", dat);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException r)
            {
                // SQL errors are only shown; ds then stays without tables, and the check below
                // reports the generic failure text.
                MessageBox.Show(extention.setlenformsg(r.Message), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cn.Close();
            }


            // A successful call is expected to return exactly five tables; any other count is a
            // failure, and a single table is read as a one-cell message from the procedure, which
            // is shown in all six boxes and in a message box.
            if (ds.Tables.Count != 5)
            {
                string msg = "ایراددر ثبت";
                if (ds.Tables.Count == 1)
                {
                    msg = ds.Tables[0].Rows[0][0].ToString();
                }
                tb1.Text = msg;
                tb2.Text = msg;
                tb3.Text = msg;
                tb4.Text = msg;
                tb5.Text = msg;
                tb6.Text = msg;
                MessageBox.Show(msg);

            }
            else
            {
                // Each of the first five tables gives its first cell, formatted with thousands
                // grouping; for example, 1234567 shows as "1,234,567" in a culture that groups
                // with commas.
                tb1.Text = Convert.ToInt64(ds.Tables[0].Rows[0][0].ToString()).ToString("N0");
                tb2.Text = Convert.ToInt64(ds.Tables[1].Rows[0][0].ToString()).ToString("N0");
                tb3.Text = Convert.ToInt64(ds.Tables[2].Rows[0][0].ToString()).ToString("N0");
                tb4.Text = Convert.ToInt64(ds.Tables[3].Rows[0][0].ToString()).ToString("N0");
                tb5.Text = Convert.ToInt64(ds.Tables[4].Rows[0][0].ToString()).ToString("N0");
                // tb6 takes the second column of the fifth table as raw text, without number
                // formatting.
                tb6.Text = ds.Tables[4].Rows[0][1].ToString();
                MessageBox.Show("ثبت شد");
            }


        }

        private void tb_search_cast_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the amount box is suppressed so that it does not beep or type, and the focus
        /// moves to the save button; pressing Enter again then clicks it.
        /// </summary>
        private void tb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                button1.Focus();
            }
        }

        /// <summary>
        /// Enter in the date box moves on to the amount box, in the same chain as the grid's Enter
        /// handler.
        /// </summary>
        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                tb_mab.Focus();

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Startup order: reset the search state, load the full customer list, run one timer tick
        /// so that the Excel tab counters and grid are filled, then draw both charts.
        /// </summary>
        private void seal_darai_Load(object sender, EventArgs e)
        {
            sstr = "";
            // cchar.Text becomes "%%" here, and fill_textbox searches with that text, even though
            // sstr ("") is what is passed to it.
            cchar.Text = "%" + sstr + "%";
            tb_search_cast.Text = "";
            fill_textbox(sstr);
            timer1_Tick(null, null);
            drawChart1();
            drawChart2();
        }
        private void drawChart1()
        {
            SetupZedGraphChart1();
            decimal per_tak = 0;
            // A value that mainclass.IsNumeric rejects shows a message and charts with 0 percent
            // instead of stopping.
            if (mainclass.IsNumeric(tb_persood.Text, "", 0, 1))
            {
                per_tak = Convert.ToDecimal(tb_persood.Text);
            }
            else
            {
                MessageBox.Show("درصد وارد شده ارزش عددی ندارد");
                per_tak = 0;
            }
            Color[] sColors = new Color[]
                {
                    System.Drawing.Color.SteelBlue, System.Drawing.Color.OrangeRed, System.Drawing.Color.ForestGreen, System.Drawing.Color.Navy, System.Drawing.Color.Purple, System.Drawing.Color.YellowGreen,
                    System.Drawing.Color.Brown, System.Drawing.Color.DarkMagenta, System.Drawing.Color.Tomato, System.Drawing.Color.SeaGreen
                };

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmm = cn.CreateCommand();
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandTimeout = 15000;
                cmm.CommandTimeout = Int32.MaxValue;
                // The same procedure serves every operation on this form; @st 49 selects the data
                // for this chart, and @ptk is the only other parameter.
                cmm.CommandText = "del_data_sp";
                cmm.Parameters.AddWithValue("@st", 49);
                cmm.Parameters.AddWithValue("@ptk", per_tak);
                SqlDataAdapter da = new SqlDataAdapter(cmm);
                ds.Clear();
                da.Fill(ds);
                GraphPane zedGraphPanel = ZedGraphChart1.GraphPane;
                // With a text axis, each point's x value is its row index j, and the label at that
                // index comes from TextLabels; for example, a point at j = 2 is labelled with the
                // third "dat" value.
                zedGraphPanel.XAxis.Type = AxisType.Text;
                // Existing curves are removed, so a redraw replaces the series instead of stacking
                // new ones on top of the old.
                zedGraphPanel.CurveList.Clear();
                if (ds.Tables.Count > 0)
                {
                    List<string> List1 = new List<string>();

                    string c_type = "قیمت تمام شده کالای فروش رفته";
                    PointPairList list1 = new PointPairList();
                    // Table 0 feeds the red series, whose legend names the cost of goods sold; the
                    // y values are parsed from the "mab" column and the labels from "dat".
                    LineItem MyCurve = zedGraphPanel.AddCurve(c_type, list1, Color.Red, SymbolType.Circle);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataTable dataTable = ds.Tables[0];
                        MyCurve.Line.IsSmooth = true;
                        MyCurve.Line.IsAntiAlias = true;
                        MyCurve.Line.SmoothTension = 0.4f;

                        MyCurve.Line.IsOptimizedDraw = true;
                        MyCurve.Line.Width = 2.4f;
                        MyCurve.Symbol.Size = 5F;
                        MyCurve.Symbol.Fill = new Fill(System.Drawing.Color.Red);
                        List1.Clear();
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            List1.Add(dataTable.Rows[j]["dat"].ToString());
                            MyCurve.AddPoint((double)j, double.Parse(dataTable.Rows[j]["mab"].ToString()));

                        }

                        // The label array is replaced on each pass, and the blue series below sets
                        // it again from table 1, so the axis ends up with table 1's dates.
                        zedGraphPanel.XAxis.Scale.TextLabels = List1.ToArray();
                        // DoEvents keeps the window responsive while the chart is filled from the
                        // UI thread.
                        Application.DoEvents();
                    }




                    string c_type1 = "خرید";
                    PointPairList list2 = new PointPairList();
                    // Table 1 feeds the blue series, whose legend reads "purchase"; the procedure
                    // must therefore return at least two tables with "dat" and "mab" columns.
                    LineItem MyCurve1 = zedGraphPanel.AddCurve(c_type1, list2, Color.Blue, SymbolType.Circle);

                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        DataTable dataTable = ds.Tables[1];
                        MyCurve1.Line.IsSmooth = true;
                        MyCurve1.Line.IsAntiAlias = true;
                        MyCurve1.Line.SmoothTension = 0.4f;

                        MyCurve1.Line.IsOptimizedDraw = true;
                        MyCurve1.Line.Width = 2.4f;
                        MyCurve1.Symbol.Size = 5F;
                        MyCurve1.Symbol.Fill = new Fill(System.Drawing.Color.Blue);
                        List1.Clear();
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            List1.Add(dataTable.Rows[j]["dat"].ToString());
                            MyCurve1.AddPoint((double)j, double.Parse(dataTable.Rows[j]["mab"].ToString()));

                        }

                        zedGraphPanel.XAxis.Scale.TextLabels = List1.ToArray();
                        Application.DoEvents();
                    }



                    ZedGraphChart1.Visible = true;
                    // AxisChange recomputes the axis ranges from the new points before Refresh
                    // repaints, so the points fall inside the visible scale.
                    ZedGraphChart1.AxisChange();
                    ZedGraphChart1.Refresh();
                }
            }

            catch (SqlException sqlErr)
            {
                // SQL errors are shown and also logged with the form name and the @st code "49";
                // the return skips ds.Dispose, but the finally block still closes the connection.
                MessageBox.Show(extention.setlenformsg(sqlErr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "، drawChart1();", extention.setlenformsg(sqlErr.Message), "49");
                return;
            }

            catch (Exception x)
            {
                // Any other failure, such as a "mab" value that double.Parse rejects, is only
                // logged and not shown, so the chart may stay empty or be partly drawn.
                run_sp.set_exception_log(this.Name, "no_sp_drawchart1", extention.setlenformsg(x.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }

            ds.Dispose();
        }
        private void drawChart2()
        {
            SetupZedGraphChart2();
            decimal per_tak = 0;
            if (mainclass.IsNumeric(tb_persood.Text, "", 0, 1))
            {
                per_tak = Convert.ToDecimal(tb_persood.Text);
            }
            else
            {
                MessageBox.Show("درصد وارد شده ارزش عددی ندارد");
                per_tak = 0;
            }
            Color[] sColors = new Color[]
                {
                    System.Drawing.Color.SteelBlue, System.Drawing.Color.OrangeRed, System.Drawing.Color.ForestGreen, System.Drawing.Color.Navy, System.Drawing.Color.Purple, System.Drawing.Color.YellowGreen,
                    System.Drawing.Color.Brown, System.Drawing.Color.DarkMagenta, System.Drawing.Color.Tomato, System.Drawing.Color.SeaGreen
                };

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmm = cn.CreateCommand();
                cmm.CommandType = CommandType.StoredProcedure;
                cmm.CommandTimeout = 15000;
                cmm.CommandTimeout = Int32.MaxValue;
                cmm.CommandText = "del_data_sp";
                // @st 50 selects this chart's data; it gets the same @ptk value as the first
                // chart.
                cmm.Parameters.AddWithValue("@st", 50);
                cmm.Parameters.AddWithValue("@ptk", per_tak);
                SqlDataAdapter da = new SqlDataAdapter(cmm);
                ds.Clear();
                da.Fill(ds);
                GraphPane zedGraphPanel = ZedGraphChart2.GraphPane;
                zedGraphPanel.XAxis.Type = AxisType.Text;
                zedGraphPanel.CurveList.Clear();
                if (ds.Tables.Count > 0)
                {
                    List<string> List1 = new List<string>();

                    string c_type = "قیمت تمام شده کالای فروش رفته";
                    PointPairList list1 = new PointPairList();
                    LineItem MyCurve = zedGraphPanel.AddCurve(c_type, list1, Color.Red, SymbolType.Circle);

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataTable dataTable = ds.Tables[0];
                        MyCurve.Line.IsSmooth = true;
                        MyCurve.Line.IsAntiAlias = true;
                        MyCurve.Line.SmoothTension = 0.4f;

                        MyCurve.Line.IsOptimizedDraw = true;
                        MyCurve.Line.Width = 2.4f;
                        MyCurve.Symbol.Size = 5F;
                        MyCurve.Symbol.Fill = new Fill(System.Drawing.Color.Red);
                        List1.Clear();
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            List1.Add(dataTable.Rows[j]["dat"].ToString());
                            MyCurve.AddPoint((double)j, double.Parse(dataTable.Rows[j]["mab"].ToString()));

                        }

                        zedGraphPanel.XAxis.Scale.TextLabels = List1.ToArray();
                        Application.DoEvents();
                    }




                    string c_type1 = "خرید";
                    PointPairList list2 = new PointPairList();
                    LineItem MyCurve1 = zedGraphPanel.AddCurve(c_type1, list2, Color.Blue, SymbolType.Circle);

                    for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                    {
                        DataTable dataTable = ds.Tables[1];
                        MyCurve1.Line.IsSmooth = true;
                        MyCurve1.Line.IsAntiAlias = true;
                        MyCurve1.Line.SmoothTension = 0.4f;

                        MyCurve1.Line.IsOptimizedDraw = true;
                        MyCurve1.Line.Width = 2.4f;
                        MyCurve1.Symbol.Size = 5F;
                        MyCurve1.Symbol.Fill = new Fill(System.Drawing.Color.Blue);
                        List1.Clear();
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            List1.Add(dataTable.Rows[j]["dat"].ToString());
                            MyCurve1.AddPoint((double)j, double.Parse(dataTable.Rows[j]["mab"].ToString()));

                        }

                        zedGraphPanel.XAxis.Scale.TextLabels = List1.ToArray();
                        Application.DoEvents();
                    }



                    ZedGraphChart2.Visible = true;
                    ZedGraphChart2.AxisChange();
                    ZedGraphChart2.Refresh();
                }
            }

            catch (SqlException sqlErr)
            {
                MessageBox.Show(extention.setlenformsg(sqlErr.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "،del_data", extention.setlenformsg(sqlErr.Message), "50");
                return;
            }

            catch (Exception x)
            {
                // Non-SQL errors here are logged under their own tag and are not shown to the
                // user.
                run_sp.set_exception_log(this.Name, "no_sp_drawgraph2()", extention.setlenformsg(x.Message), "");
                return;
            }
            finally
            {
                cn.Close();
            }

            ds.Dispose();
        }
        /// <summary>
        /// Checks that the loaded sheet has the six column keys the import reads: cod, date, mab,
        /// mashmol, moaf and time. It stops at the first missing key with an explanatory message
        /// and returns false.
        /// </summary>
        private bool check_feilds_excel()
        {
            bool f = true;
            string str;
            // Fewer than six columns fails at once, so the index checks below never go past the
            // last column.
            if (dg_execl_factors.RootTable.Columns.Count < 6)
            {
                str = String.Format("فایل اکسل باید شامل 6 ستون با نامهای \r\n  cod ({0}) \r\n date({1}) \r\n mab ({2}) \r\n  mashmol({3})  \r\n moaf({4}) \r\n time({5}) \r\n باشد", "کد مشتری", "تاریخ فاکتور", "مبلغ فاکتور", "استفاده از کالاهی مشمول در صدور فاکتور", "استفاده از کالاهای معاف در صدور کالا", "ساعت ثبت");
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            // Each key is looked for only in columns 0 to 5, with an exact, case-sensitive match;
            // a sheet with an extra column placed before "time" (for example, time at index 6)
            // fails even though the column exists.
            if (dg_execl_factors.RootTable.Columns[0].Key != "cod" && dg_execl_factors.RootTable.Columns[1].Key != "cod" && dg_execl_factors.RootTable.Columns[2].Key != "cod" && dg_execl_factors.RootTable.Columns[3].Key != "cod" && dg_execl_factors.RootTable.Columns[4].Key != "cod" && dg_execl_factors.RootTable.Columns[5].Key != "cod")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام cod باشد که معرف کد مشتری است";
                MessageBox.Show(str);
                return false;

            }
            if (dg_execl_factors.RootTable.Columns[0].Key != "date" && dg_execl_factors.RootTable.Columns[1].Key != "date" && dg_execl_factors.RootTable.Columns[2].Key != "date" && dg_execl_factors.RootTable.Columns[3].Key != "date" && dg_execl_factors.RootTable.Columns[4].Key != "date" && dg_execl_factors.RootTable.Columns[5].Key != "date")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام date باشد که معرف تاریخ است";
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }

            if (dg_execl_factors.RootTable.Columns[0].Key != "mab" && dg_execl_factors.RootTable.Columns[1].Key != "mab" && dg_execl_factors.RootTable.Columns[2].Key != "mab" && dg_execl_factors.RootTable.Columns[3].Key != "mab" && dg_execl_factors.RootTable.Columns[4].Key != "mab" && dg_execl_factors.RootTable.Columns[5].Key != "mab")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام mab باشد که معرف مبلغ فاکتور است";
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }

            if (dg_execl_factors.RootTable.Columns[0].Key != "mashmol" && dg_execl_factors.RootTable.Columns[1].Key != "mashmol" && dg_execl_factors.RootTable.Columns[2].Key != "mashmol" && dg_execl_factors.RootTable.Columns[3].Key != "mashmol" && dg_execl_factors.RootTable.Columns[4].Key != "mashmol" && dg_execl_factors.RootTable.Columns[5].Key != "mashmol")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام  \r\n mashmol \r\n  باشد که معرف صدور فاکتور با استفاده از کالاهای مشمول است کالاهی مشموا کالایی است که در تعریف کالا درصد عوارض یا مالیات داشته باشد";
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }
            if (dg_execl_factors.RootTable.Columns[0].Key != "moaf" && dg_execl_factors.RootTable.Columns[1].Key != "moaf" && dg_execl_factors.RootTable.Columns[2].Key != "moaf" && dg_execl_factors.RootTable.Columns[3].Key != "moaf" && dg_execl_factors.RootTable.Columns[4].Key != "moaf" && dg_execl_factors.RootTable.Columns[5].Key != "moaf")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام  \r\n moaf \r\n  باشد که معرف صدور فاکتور با استفاده از کالاهای معاف است کالای معاف کالایی است که در تعریف کالا درصد عوارض یا درصد مالیات صفر باشد";
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }
            if (dg_execl_factors.RootTable.Columns[0].Key != "time" && dg_execl_factors.RootTable.Columns[1].Key != "time" && dg_execl_factors.RootTable.Columns[2].Key != "time" && dg_execl_factors.RootTable.Columns[3].Key != "time" && dg_execl_factors.RootTable.Columns[4].Key != "time" && dg_execl_factors.RootTable.Columns[5].Key != "time")
            {
                f = false;
                str = "فایل اکسل باید شمال ستونی با نام \r\n time \r\nباشد که معرف ساعت ثبت است که در برنامه سامانه موئدیان به سامانه اعلام می گردد ";
                MessageBox.Show(str, "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // Reached only when all six keys were found, so f is still true here.
            return f;
        }
        #region تنظیمات نمودار
        /// <summary>
        /// Sets the titles, fonts, borders and legend of the first chart; drawChart1 calls it
        /// before every redraw, so these settings are applied again each time.
        /// </summary>
        private void SetupZedGraphChart1()
        {
            GraphPane MyPane = ZedGraphChart1.GraphPane;
          
            
            // Set the color to be dispalyed for the titles, axis labels and titles
            Color myChartAxisColor = System.Drawing.Color.Navy;

            // Define and Set the labels to be displayed for title, axis labels and axis titles
            MyPane.Title.Text = "مقایسه جمع خرید و فروش برای کالاهای مشمول";
            MyPane.XAxis.Title.Text = "تاریخ";
            MyPane.YAxis.Title.Text = "قیمت فروش";

            // Set the attributes for the Chart title.
            MyPane.Title.FontSpec = new FontSpec("B Nazanin", 12, System.Drawing.Color.ForestGreen, false, false, false);

            // Set the attributes for the X-Axis Title.
            MyPane.XAxis.Title.FontSpec = new FontSpec("B Nazanin", 9, System.Drawing.Color.MidnightBlue, false, false, false);
            MyPane.YAxis.Title.FontSpec = new FontSpec("tahoma", 10, System.Drawing.Color.Red, true, false, false);
            MyPane.XAxis.Title.IsVisible = true;
            MyPane.XAxis.IsVisible = true;




            //Set the attributes for the values displayed on the X and Y Axis.
            MyPane.XAxis.Scale.FontSpec = new FontSpec("B Nazanin", 9, System.Drawing.Color.MidnightBlue, false, false, false);
            MyPane.YAxis.Scale.FontSpec = new FontSpec("B Nazanin", 11, System.Drawing.Color.Red, true, false, false);

            //Set the border and frame for the scales (displayed values) on the X and Y axis.       
            MyPane.YAxis.Title.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);
            MyPane.XAxis.Title.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);
            MyPane.XAxis.Scale.FontSpec.Border.IsVisible = false;
            MyPane.YAxis.Scale.FontSpec.Border.IsVisible = false;

            // The Y title and Y scale labels are rotated by different angles, 180 and 90.
            MyPane.YAxis.Title.FontSpec.Angle = 180;
            MyPane.YAxis.Scale.FontSpec.Angle = 90;
            MyPane.Border.Color = myChartAxisColor;

            // Setup the Legend of the chart
            MyPane.Legend.IsVisible = true;
            MyPane.Legend.FontSpec = new FontSpec("B Nazanin", 9, myChartAxisColor, false, false, false);
            MyPane.Legend.IsHStack = false;
            // The legend stacks vertically (IsHStack false) inside the top-right corner of the
            // plot area.
            MyPane.Legend.Position = LegendPos.InsideTopRight;
            MyPane.Legend.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);

        }
        /// <summary>
        /// Applies the same styling as SetupZedGraphChart1 to the second chart, with a different
        /// title.
        /// </summary>
        private void SetupZedGraphChart2()
        {
            GraphPane MyPane = ZedGraphChart2.GraphPane;
           
            // Set the color to be dispalyed for the titles, axis labels and titles
            Color myChartAxisColor = System.Drawing.Color.Navy;
            // Define and Set the labels to be displayed for title, axis labels and axis titles
            MyPane.Title.Text = "مقایسه جمع خرید و فروش برای کالاهای معاف";
            MyPane.XAxis.Title.Text = "تاریخ";
            MyPane.YAxis.Title.Text = "قیمت فروش";
            // Set the attributes for the Chart title.
            MyPane.Title.FontSpec = new FontSpec("B Nazanin", 12, System.Drawing.Color.ForestGreen, false, false, false);
            // Set the attributes for the X-Axis Title.
            MyPane.XAxis.Title.FontSpec = new FontSpec("B Nazanin", 9, System.Drawing.Color.MidnightBlue, false, false, false);
            MyPane.YAxis.Title.FontSpec = new FontSpec("tahoma", 10, System.Drawing.Color.Red, true, false, false);
            MyPane.XAxis.Title.IsVisible = true;
            MyPane.XAxis.IsVisible = true;
            //Set the attributes for the values displayed on the X and Y Axis.
            MyPane.XAxis.Scale.FontSpec = new FontSpec("B Nazanin", 9, System.Drawing.Color.MidnightBlue, false, false, false);
            MyPane.YAxis.Scale.FontSpec = new FontSpec("B Nazanin", 11, System.Drawing.Color.Red, true, false, false);
            //Set the border and frame for the scales (displayed values) on the X and Y axis.        
            MyPane.YAxis.Title.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);
            MyPane.XAxis.Title.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);
            MyPane.XAxis.Scale.FontSpec.Border.IsVisible = false;
            MyPane.YAxis.Scale.FontSpec.Border.IsVisible = false;
            MyPane.YAxis.Title.FontSpec.Angle = 180;
            MyPane.YAxis.Scale.FontSpec.Angle = 90;
            MyPane.Border.Color = myChartAxisColor;
            // Setup the Legend of the chart

            MyPane.Legend.IsVisible = true;
            MyPane.Legend.FontSpec = new FontSpec("B Nazanin", 9, myChartAxisColor, false, false, false);
            MyPane.Legend.IsHStack = false;
            MyPane.Legend.Position = LegendPos.InsideTopRight;
            MyPane.Legend.FontSpec.Border = new Border(false, myChartAxisColor, 0.0F);

        }
        #endregion

        /// <summary>
        /// When the date box loses focus, the shared leave behaviour runs, and the text is then
        /// replaced with its main.machdate form only when main.isdatep accepts it; a rejected date
        /// stays as typed, for button1_Click to report.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
            {
                string date = tb_dat.Text;
                date = main.machdate(date);
                if (!main.isdatep(date))
                {
                    return;
                }
                else
                {
                    tb_dat.Text = date;
                }
            }
        }



        /// <summary>
        /// Each of these Leave handlers passes its control to the shared CYVELIN.myclass.s.leave
        /// routine and adds nothing of its own.
        /// </summary>
        private void tb1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb5_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_mab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_cast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Each Enter handler passes its control to the shared CYVELIN.myclass.s.enter routine.
        /// </summary>
        private void tb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_cast_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_mab_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb6_Enter(object sender, EventArgs e)
        {

        }

        private void tb6_Enter_1(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Hands the form to save_form_setting while it closes.
        /// </summary>
        private void seal_darai_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void seal_darai_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// The file is loaded in the FileOk handler, which runs only when the user accepts a file;
        /// cancelling the dialog still hides the export button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            fileDialogSelectFile.ShowDialog();
            bt_excel.Visible = false;
        }

        /// <summary>
        /// Reads the first sheet of an Excel workbook through the ACE OLE DB provider and binds it
        /// to the import grid, with every column turned into text so that the user can edit cells
        /// and the checks parse strings.
        /// </summary>
        private void fillGrid(string filePath)
        {


            DataTable dt = null;

            try
            {
                // HDR=YES makes the first sheet row the column names, and those names become the
                // grid column keys that check_feilds_excel and button4_Click look up.
                string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";

                OleDbConnection oleConnn = new OleDbConnection(connectionString);
                oleConnn.Open();
                // The schema table lists the workbook's sheets; excelSheet[0] below uses whichever
                // sheet the provider returns first.
                dt = oleConnn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                String[] excelSheet = new String[dt.Rows.Count];
                if (dt != null)
                {

                    int i = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        excelSheet[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }

                }
                OleDbDataAdapter oleAdptr1 = new OleDbDataAdapter("select * from [" + excelSheet[0] + "]", oleConnn);
                DataSet ds1 = new DataSet();
                oleAdptr1.Fill(ds1);


                // Clone copies only the column structure, so the column types can still be changed
                // to string before any row is imported.
                DataTable dt2 = ds1.Tables[0].Clone();

                for (int i = 0; i < dt2.Columns.Count; i++)
                {
                    dt2.Columns[i].DataType = typeof(string);
                }


                // ImportRow turns each cell into the string type of the target column; for
                // example, a numeric cell holding 1200 becomes the text "1200".
                foreach (DataRow rowx in ds1.Tables[0].Rows)
                {
                    dt2.ImportRow(rowx);

                }

                // RetrieveStructure rebuilds the grid columns from the new table, so that their
                // keys match the sheet's header names.
                dg_execl_factors.DataSource = dt2;
                dg_execl_factors.RetrieveStructure();
                oleConnn.Close();
                // The timer is stopped because each tick calls refresh_dg, which would replace
                // this sheet with database rows.
                timer1.Enabled = false;
                timer1.Stop();

            }

            catch (Exception er1)
            {
                MessageBox.Show(extention.setlenformsg(er1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "fillGrid()", extention.setlenformsg(er1.Message), "");
                return;

            }

        }

        /// <summary>
        /// After a file is accepted, the path is shown and loaded, and editing is enabled so that
        /// the user can correct bad cells in place, as the messages in button4_Click suggest.
        /// </summary>
        private void fileDialogSelectFile_FileOk(object sender, CancelEventArgs e)
        {
            txt_FilePath.Text = fileDialogSelectFile.FileName;
            fillGrid(txt_FilePath.Text);
            dg_execl_factors.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.True;

        }

        /// <summary>
        /// Runs in two passes: first it checks every row and stops with a message at the first bad
        /// one, saving nothing; only when all rows pass does it stage each row with save_data, then
        /// redraw the charts and reload the grid.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // An empty grid or a sheet without the six required columns ends the method before any
            // row is read.
            if (dg_execl_factors.RowCount == 0) return;
            if (!check_feilds_excel()) return;
            DataTable dt = new DataTable();
            // The grid is bound to the string table built by fillGrid, so edits made in the grid
            // show up in these rows.
            dt = ((DataTable)dg_execl_factors.DataSource);
            string idcast;
            string mab;
            string dat;
            string mashmol, moaf;
            string tim;
            // The first pass moves the current row along so that the user can see which row is
            // being checked when a message appears.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dg_execl_factors.Row = i;
                dg_execl_factors.Refresh();
                idcast = dt.Rows[i]["cod"].ToString();
                mab = dt.Rows[i]["mab"].ToString();
                dat = dt.Rows[i]["date"].ToString();
                mashmol = dt.Rows[i]["mashmol"].ToString();
                moaf = dt.Rows[i]["moaf"].ToString();
                tim = dt.Rows[i]["time"].ToString();
                // The date is converted with main.machdate before main.isdatep checks it, and the
                // second pass converts it again before sending it.
                dat = main.machdate(dat);
                if (!mainclass.isint(idcast))
                {
                    string msg = "این عبارت به عنوان شماره حساب وارد شذه است ولی ارزش عددی ندارد   " + idcast;
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                if (!mainclass.IsNumeric(mab, "", 0, 0))
                {
                    string msg = "این عبارت به عنوان مبلغ وارد شده است ولی ارزش عددی ندارد   " + mab;
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                if (!main.isdatep(dat))
                {
                    string msg = "این عبارت به عنوان تاریخ وارد شده است ولی تاریخ معتبری  نیست   " + dat;
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                if (!mainclass.IsNumeric(mashmol, "", 0, 0))
                {
                    string msg = "این عبارت به عنوان وضعیت مشمول وارد شده است ولی ارزش عددی ندارد";
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                if (!mainclass.IsNumeric(moaf, "", 0, 0))
                {
                    string msg = "این عبارت به عنوان وضعیت معاف وارد شده است ولی ارزش عددی ندارد";
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                // mashmol and moaf must each be exactly "0" or "1" after trimming; "2" or "yes"
                // are rejected here even when they passed the numeric check.
                if (moaf.Trim() != "0" && moaf.Trim() != "1")
                {
                    string msg = "مقدار وارد شده برای معاف  تنها میتواند صفر یا یک باشد";
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                if (mashmol.Trim() != "0" && mashmol.Trim() != "1")
                {
                    string msg = "مقدار وارد شده برای مشمول  تنها میتواند صفر یا یک باشد";
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                // At least one flag must be 1: "1"/"0", "0"/"1" and "1"/"1" pass, while "0"/"0" is
                // rejected.
                if (moaf.Trim() == "0" && mashmol.Trim() == "0")
                {
                    string msg = "مقدار مشمول ومعاف نمی تواند همزمان صفر باشد";
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }


                int c = 0;
                // The customer code must match an id in tafseal; it is already known to pass
                // isint, and a count of zero stops the import.
                c = mainclass.Dcount("id", "tafseal", "id=" + idcast);
                if (c == 0)
                {
                    string msg = "این کد حساب وجود ندارد" + idcast;
                    msg += "\r\nدر این مرحله میتوانید مستقیما اعداد موجود در لیست را اصلاح کنید";
                    MessageBox.Show(msg);
                    return;
                }
                dg_execl_factors.Row = i;
                // Rows that pass are shaded PaleVioletRed, so after a stop the shaded rows show
                // how far the check got.
                setRowColor(i, Color.PaleVioletRed);
                Application.DoEvents();
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                idcast = dt.Rows[i]["cod"].ToString();
                mab = dt.Rows[i]["mab"].ToString();
                dat = dt.Rows[i]["date"].ToString();
                dat = main.machdate(dat);
                mashmol = dt.Rows[i]["mashmol"].ToString();
                moaf = dt.Rows[i]["moaf"].ToString();
                tim = dt.Rows[i]["time"].ToString();
                // Values go to save_data as raw strings, and its errors only show a message, so
                // the loop goes on with the next row after a failure.
                save_data(idcast, dat, mab, mashmol, moaf, tim);

            }
            drawChart1();
            drawChart2();
            MessageBox.Show("اطلاعات ثبت شد");
            // The grid is cleared, and the following timer tick rebinds it to the rows that
            // refresh_dg fetches with @st 48.
            dg_execl_factors.DataSource = null;
            timer1_Tick(null, null);
        }
        /// <summary>
        /// Returns whether TimeSpan.TryParse accepts the text; for example, "14:30" gives true and
        /// "25:00" gives false.
        /// </summary>
        public bool IsValidTimeFormat(string input)
        {
            TimeSpan dummyOutput;
            return TimeSpan.TryParse(input, out dummyOutput);
        }
        
        /// <summary>
        /// Gives one grid row, found by its position, a background colour through a new format
        /// style, and pumps messages so that the colour is painted at once.
        /// </summary>
        private void setRowColor(int rowId, System.Drawing.Color color)
        {
            Janus.Windows.GridEX.GridEXRow Rows = dg_execl_factors.GetRow(rowId);
            Janus.Windows.GridEX.GridEXFormatStyle RowstyleFormat = new Janus.Windows.GridEX.GridEXFormatStyle();
            RowstyleFormat.BackColor = color;
            Rows.RowStyle = RowstyleFormat;
            Application.DoEvents();
        }

        private void save_data(string idcast, string dat, string mab, string mashmol, string moaf, string tim)
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "del_data_sp";
            // CommandTimeout is 15000 seconds, more than four hours per row.
            cmd.CommandTimeout = 15000;
            cmd.Connection = cn;
            try
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@st", 44);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@mashmol", mashmol);
                cmd.Parameters.AddWithValue("@moaf", moaf);
                cmd.Parameters.AddWithValue("@tim", tim);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException r)
            {
                // Errors are reported in a message box and swallowed, and the finally block still
                // closes the connection.
                MessageBox.Show(extention.setlenformsg(r.Message));
            }
            catch (Exception 
           r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message));
            }
            finally
            {
                cn.Close();
            }

        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The profit percentage must be filled in and accepted by mainclass.IsNumeric; zero or
            // a negative value needs a confirmation whose default button is No.
            if (tb_persood.Text.Trim() == "")
            {
                MessageBox.Show("لطفا درصد سود را مشخص کنید");
                tb_persood.Focus();
                return;
            }
            if (!mainclass.IsNumeric(tb_persood.Text, "", 0, 0))
            {
                MessageBox.Show("درصد سود باید عدد باشد");
                tb_persood.Focus();
                tb_persood.SelectAll();
                return;
            }
            if (Convert.ToDecimal(tb_persood.Text) == 0)
            {
                if (MessageBox.Show("آیا از صفر بودن درصد سود مطمئن هستید", "صبا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                {
                    tb_persood.SelectAll();
                    tb_persood.Focus();
                    return;
                }
            }
            if (Convert.ToDecimal(tb_persood.Text) < 0)
            {
                if (MessageBox.Show("آیا از منفی بودن درصد سود مطمئن هستید", "صبا", MessageBoxButtons.YesNo,
                 MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                {
                    tb_persood.SelectAll();
                    tb_persood.Focus();
                    return;
                }
            }
            // The timer is started so that, through the DoEvents calls in the loop, its 10-second
            // ticks update the counters, the progress bar and the grid while invoices are being
            // issued.
            timer1.Enabled = true;
            timer1.Start();

            DataSet ds = new DataSet();
            // get_factors returns an empty DataSet on error, and the Tables.Count check then skips
            // the loop.
            ds = get_factors();
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each row must have id, idcast, mab, dat, mashmol and moaf values that
                    // convert cleanly; a conversion error here is not caught and ends the click
                    // handler.
                    int id = Convert.ToInt32(ds.Tables[0].Rows[i]["id"].ToString());
                    int idcast = Convert.ToInt32(ds.Tables[0].Rows[i]["idcast"].ToString());
                    decimal mab = Convert.ToDecimal(ds.Tables[0].Rows[i]["mab"].ToString());
                    string dat = mainclass.ToSmalMiladiDate(ds.Tables[0].Rows[i]["dat"].ToString());
                    int mashmol = Convert.ToInt32(ds.Tables[0].Rows[i]["mashmol"].ToString());
                    int moaf = Convert.ToInt32(ds.Tables[0].Rows[i]["moaf"].ToString());
                    // The percentage is read again for every row, so a value such as "12.5" is
                    // applied to each invoice.
                    decimal per_sood = Convert.ToDecimal(tb_persood.Text);

                    bool g = sabt_factor(idcast, dat, mab, id, per_sood, mashmol, moaf);
                    if (!g)
                    {
                        // On the first failure, the counters get one last refresh and the timer
                        // stops; later rows are left as they are.
                        MessageBox.Show("خطا در صدور فاکتورها عملیات متوقف شد");
                        timer1_Tick(sender, null);
                        timer1.Stop();
                        return;
                    }

                    Application.DoEvents();
                }
            }
            // The timer is stopped before the final tick, so the counts shown after the message
            // are the ones from this run.
            timer1.Enabled = false;
            timer1.Stop();
            timer1_Tick(null, null);
            MessageBox.Show("اطلاعات ثبت شد");
            // @st 47 runs only after every row has succeeded, and the export button appears only
            // then.
            mainclass.runsql("exec del_data_sp @st=47");
            bt_excel.Visible = true;

        }

        private DataSet get_factors()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "del_data_sp";
                cmd.CommandTimeout = 15000000;
                cn.Open();
                cmd.Parameters.AddWithValue("@st", 51);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The finally block closes the connection after this return, on the success path
                // and on both error paths.
                return ds;

            }
            catch (SqlException r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message));
                return ds;
            }
            catch (Exception    r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message));
                return ds;
            }
            finally
            {
                cn.Close();
            }
        }


        private bool sabt_factor(int idcast, string dat, decimal mab, int idtable, decimal per_sood,
            int mashmol ,int moaf)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "del_data_sp";
                cmd.CommandTimeout = 15000000;
                cn.Open();

                cmd.Parameters.AddWithValue("@st", 46);
                cmd.Parameters.AddWithValue("@id", idcast);
                cmd.Parameters.AddWithValue("@d1", dat);
                cmd.Parameters.AddWithValue("@pric", mab);
                cmd.Parameters.AddWithValue("@r2", idtable);
                cmd.Parameters.AddWithValue("@r1", per_sood);
                cmd.Parameters.AddWithValue("@mashmol", mashmol);
                cmd.Parameters.AddWithValue("@moaf", moaf);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message));
                // Any exception shows its message and returns false, and button5_Click then stops
                // the batch.
                return false;
            }
            catch (Exception    r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message));
                return false;
            }

            finally
            {
                cn.Close();
            }
            Application.DoEvents();
            return true;
        }
        private void button6_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ایا از حذف لیست مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2, MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.No)
                return;

            bt_excel.Visible = false;
            dg_execl_factors.DataSource = null;
            mainclass.runsql("exec del_data_sp @st=52");
            dg_execl_factors.DataSource = null;
            textBox1.Text = "0";
            textBox2.Text = "0";

        }
        private void refresh_dg()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            DataSet ds = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "del_data_sp";
                cmd.Parameters.AddWithValue("@st", 48);
                // The connection is never opened here; SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                dg_execl_factors.DataSource = ds.Tables[0];
                dg_execl_factors.RetrieveStructure();
                // Each column is looked up by name, so a column missing from the result throws,
                // and every setting after that point is skipped silently.
                dg_execl_factors.RootTable.Columns["date"].Caption = "تاریخ";
                dg_execl_factors.RootTable.Columns["sum_factor"].Caption = "مبلغ درخواستی";
                dg_execl_factors.RootTable.Columns["sumfactor2"].Caption = "مبلغ فاکتور صادر شده";
                dg_execl_factors.RootTable.Columns["name"].Caption = "نام مشتری";
                dg_execl_factors.RootTable.Columns["cod_castomer"].Caption = "کد حساب";
                dg_execl_factors.RootTable.Columns["sanadnumber"].Caption = "شماره ثبت";
                dg_execl_factors.RootTable.Columns["tax"].Caption = "عوارض و مالیات";
                dg_execl_factors.RootTable.Columns["mashmol"].Caption = "مشمول";
                dg_execl_factors.RootTable.Columns["moaf"].Caption = "معاف";

                dg_execl_factors.RootTable.Columns["time"].Caption = "ساعت";
                // stut stays in the table for the format condition below but is hidden from view.
                dg_execl_factors.RootTable.Columns["stut"].Visible = false;

                dg_execl_factors.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
                dg_execl_factors.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;

                // The totals row sums the requested amount, the issued amount and the tax, and
                // each total uses the same n0 grouping as its column; for example, 1500000 shows
                // as "1,500,000".
                dg_execl_factors.RootTable.Columns["sum_factor"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
                dg_execl_factors.RootTable.Columns["sumfactor2"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
                dg_execl_factors.RootTable.Columns["tax"].AggregateFunction = Janus.Windows.GridEX.AggregateFunction.Sum;
                
                dg_execl_factors.RootTable.Columns["sum_factor"].FormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                dg_execl_factors.RootTable.Columns["sumfactor2"].FormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                dg_execl_factors.RootTable.Columns["tax"].FormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                
                dg_execl_factors.RootTable.Columns["sum_factor"].FormatString = "{0:n0}";
                dg_execl_factors.RootTable.Columns["sumfactor2"].FormatString = "{0:n0}";
                dg_execl_factors.RootTable.Columns["tax"].FormatString = "{0:n0}";
                
                dg_execl_factors.RootTable.Columns["sum_factor"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                dg_execl_factors.RootTable.Columns["sumfactor2"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                dg_execl_factors.RootTable.Columns["tax"].TotalFormatMode = Janus.Windows.GridEX.FormatMode.UseIndividualColumnFormatSettings;
                
                dg_execl_factors.RootTable.Columns["sum_factor"].TotalFormatString = "{0:n0}";
                dg_execl_factors.RootTable.Columns["sumfactor2"].TotalFormatString = "{0:n0}";
                dg_execl_factors.RootTable.Columns["tax"].TotalFormatString = "{0:n0}";

                // Rows whose stut equals "1" are painted PaleGreen, which matches the stut=1 count
                // that timer1_Tick shows in textBox2.
                Janus.Windows.GridEX.GridEXFormatCondition fm = new Janus.Windows.GridEX.GridEXFormatCondition();
                fm.ConditionOperator = Janus.Windows.GridEX.ConditionOperator.Equal;
                fm.Column = dg_execl_factors.RootTable.Columns["stut"];
                fm.Key = "FormatCondition1";
                fm.Value1 = "1";
                fm.FormatStyle.BackColor = Color.PaleGreen;
                dg_execl_factors.RootTable.FormatConditions.Add(fm);

                // Editing is turned off again because this view shows database results, not the
                // editable imported sheet.
                dg_execl_factors.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
                fm.Enabled = true;
                dg_execl_factors.Refresh();

                
            }
            catch (SqlException)
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the progress display: textBox1 counts all rows of tmp_factor2 and textBox2
        /// counts the rows with stut=1; they become the bar's Maximum and Value, and the grid is
        /// then reloaded.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            try
            {
                textBox1.Text = mainclass.Dcount("id", "tmp_factor2", "").ToString();
                textBox2.Text = mainclass.Dcount("id", "tmp_factor2", "stut=1").ToString();
                // Maximum is set before Value; for example, a total of 40 with 15 done shows the
                // bar 15/40 full.
                pgb1.Maximum = Convert.ToInt32(textBox1.Text);
                pgb1.Value = Convert.ToInt32(textBox2.Text);
                refresh_dg();
                Application.DoEvents();

            }
            catch (Exception)
            {
                // Any failure, such as Value exceeding Maximum, turns the timer off; later
                // refreshes then come only from the direct calls in Load and the button handlers.
                timer1.Enabled = false;
            }

        }

        /// <summary>
        /// Closes the form from the Excel tab, as button2 does on the first tab.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
           Close();
        }

        /// <summary>
        /// Bound to bt_excel, which is shown only after a full bulk run; it passes the grid's
        /// current contents to sendToExcell.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_execl_factors);
        }
    }
}
