/*
 * Shows price-change reports from the stored procedure report_ch_price_sp, on two tabs, and picks
 * the query through the @st parameter. On load, the product list grid is filled with @st 3.
 * Printable keys typed into that grid build up the search text sstr and query again, and the Left
 * key clears it. The first tab checks two date boxes, converts them with
 * mainclass.ToSmalMiladiDate and runs @st 1. The second tab runs @st 2 with the id of the selected
 * product row. Either result grid can go to Excel or to a Stimulsoft .mrt template, and the
 * shiftstate field decides between a print dialog and direct printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.EditControls;
using Stimulsoft.Report;
using System.Data.SqlClient;
using Stimulsoft.Report.Dictionary;


namespace CYVELIN
{
    /// <summary>
    /// Form built on orginal1. Its controls and event wiring are set up in InitializeComponent at
    /// the end of the class, and the handlers below take their names from those controls.
    /// </summary>
    public class report_ch_price : orginal1
    {
        /// <summary>
        /// Creates and wires every control. This must run before Load, because the load handler
        /// reads the grids and date boxes it creates.
        /// </summary>
        public report_ch_price()
        {
            InitializeComponent();
        }

        #region Print Report

        /// <summary>
        /// Centres title1 and title2 across the page width, at y 25 and y 55. For example, with a
        /// width of 827 and a title measuring 200, x = 827/2 - 200/2 = 413 - 100 = 313, since
        /// width/2 is integer division.
        /// </summary>
        private void gridEXPrintDocument12_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            // Prints groups expanded and includes collapsed rows, so grouped rows are not left off
            // the page.
            gridexprintdoc.GridEX.GroupMode = Janus.Windows.GridEX.GroupMode.Expanded;
            gridexprintdoc.PrintCollapsedRows = true;

            int width = 0;
            // In landscape the paper's height runs across the page, so it is used as the width for
            // centring.
            if (gridexprintdoc.DefaultPageSettings.Landscape)
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Height;
            else
                width = gridexprintdoc.DefaultPageSettings.PaperSize.Width;

            Pen pn = new Pen(Color.Black, 2);
            Rectangle boundrec = new Rectangle(35, 0, (width - 65), 90);
            Font f = new Font("Tahoma", 10, FontStyle.Bold);
            e.Graphics.DrawString(this.title1, f, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(this.title1, f).Width / 2), 25);
            e.Graphics.DrawString(this.title2, f, Brushes.Black, (width / 2) - (e.Graphics.MeasureString(this.title2, f).Width / 2), 55);
        }
        #endregion

        #region _load

        /// <summary>
        /// Set to 1 by a Shift key press on the form or on bt_print. The next print then opens
        /// frm_PrintDialog instead of printing directly, and both print handlers reset it to 0 when
        /// they use it.
        /// </summary>
        int shiftstate = 0;
        private bool shiftState = false;
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        /// <summary>
        /// Janus grid print document whose page settings the PrintPage handler reads to centre the
        /// titles.
        /// </summary>
        Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        /// <summary>
        /// Order matters here: form setup through myclass.s.frm_load comes first, then saved grid
        /// layouts, then the product list with an empty filter, and finally both date boxes default
        /// to mainclass.ShamsiDateNow.
        /// </summary>
        private void report_ch_price_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            
            rpti.userset();

            // Only the two result grids restore saved settings; the product list keeps its
            // design-time layout.
            if (globalvarable.grid_setting)
            {
                dg_report_ch_price.LoadComponentSettings();
                dg_report_ch_price2.LoadComponentSettings();
            }

            // Clears the search text so the first product query runs with an empty filter.
            sstr = "";
            refresh_dg_chp2();

            tb_dat.Text = mainclass.ShamsiDateNow();
            tb_dat2.Text = mainclass.ShamsiDateNow();
        }

        #endregion

        #region search_products

        private string title1;
        private string title2;
        /// <summary>
        /// Search text built up key by key in dg_prc_report_chp2_KeyPress. It is cleared on load
        /// and by the Left key in the product grid.
        /// </summary>
        private string sstr = "";
        private void refresh_dg_chp2() 
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;

            DataSet dassearch = new DataSet();


            try
            {
                // Wraps the text from mainclass.uch in percent signs so it can match anywhere in a
                // value. For example, sstr "ab" becomes "%" + uch("ab") + "%".
                string cinfo = "%" + mainclass.uch(sstr) + "%";

                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "report_ch_price_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@sstr", cinfo);

                SqlDataAdapter daa = new SqlDataAdapter(cmd);
                daa.Fill(dassearch);
                // Binds the first result set. If the procedure returns none, Tables[0] throws and
                // the general catch shows the message.
                dg_prc_report_chp2.DataSource = dassearch.Tables[0];
             
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { con.Close(); }
        }
        #endregion

        #region report

        private void bt_res_Click(object sender, EventArgs e)
        {
            refresh_dg();
        }

        private void refresh_dg()
        {
            if (string.IsNullOrEmpty(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;
            }
            if (string.IsNullOrEmpty(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat2.Focus();
                return;
            }

            // Validates the text as main.machdate reshapes it, not the raw text, so the same
            // normalising step is applied before both the check and the query.
            if (!main.isdatep(main.machdate(tb_dat.Text.Trim())))
            {
                MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat.Focus();
                return;
            }
            if (!main.isdatep(main.machdate(tb_dat2.Text.Trim())))
            {
                MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_dat2.Focus();
                return;
            }
            else
            {
                // Writes the normalised dates back into the boxes, so the values shown and printed
                // match what was queried.
                tb_dat.Text = main.machdate(tb_dat.Text.Trim());
                tb_dat2.Text = main.machdate(tb_dat2.Text.Trim());

                SqlConnection con = new SqlConnection(mainclass.ConString());
                // Converts both dates with mainclass.ToSmalMiladiDate and passes the results as
                // @dat and @dat2.
                string dat = mainclass.ToSmalMiladiDate(tb_dat.Text.Trim());
                string dat2 = mainclass.ToSmalMiladiDate(tb_dat2.Text.Trim());

                DataSet dasp = new DataSet();
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "report_ch_price_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cmd.Parameters.AddWithValue("@dat2", dat2);
                    
                    SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                    da1.Fill(dasp);
                    dg_report_ch_price.DataSource = dasp.Tables[0];
                }
                catch (SqlException ex)
                {
                    // SQL errors are both shown and logged, tagged with the procedure name and
                    // "0".
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "report_ch_price_sp", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    // Other exceptions are only logged, so the user sees no message and the grid
                    // keeps its previous data.
                    run_sp.set_exception_log(this.Name, "no_sp,report_ch_price", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
            }
        }

        private void refresh_dg2()
        {
            if (dg_prc_report_chp2.Row < 0)
            {
                MessageBox.Show("لطفا کالای مورد نظر را انتخاب کنید", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_prc_report_chp2.Focus();
                return;
            }
            // Reads the cell as text and parses it with Convert.ToInt32, so the id column must
            // hold an integer value.
            int id = Convert.ToInt32((dg_prc_report_chp2.GetRow().Cells["id"].Value).ToString());
            SqlConnection con = new SqlConnection(mainclass.ConString());

            DataSet dasp = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_ch_price_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idKala", id);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);
                da1.Fill(dasp);
                dg_report_ch_price2.DataSource = dasp.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are logged with the tag "2", which tells this query apart from the
                // date query's "0".
                run_sp.set_exception_log(this.Name, "report_ch_price_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,report_ch_price", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }
        #endregion

        #region event

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaving the from-date box normalises its text through main.machdate when the date is
        /// valid. Empty or invalid text is left as typed, for refresh_dg to reject later.
        /// </summary>
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_dat.Text=="") { return; }
            if (!main.isdatep(main.machdate(tb_dat.Text.Trim())))
            { return; }
            else
            { tb_dat.Text = main.machdate(tb_dat.Text.Trim()); }
        }

        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// Enter acts like Tab and moves to the next control. SuppressKeyPress keeps the key from
        /// reaching the box itself.
        /// </summary>
        private void tb_azdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Prints the date tab's grid through Rpt_ch_price_dat.mrt. The rows come from
        /// main.get_data_with_sort, and the titles come from the first row of RptClass.Get_title.
        /// The template variables receive the normalised from-date and both raw date texts. Any
        /// exception is shown and logged.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                string dat;
                string s_title1 = "";
                string s_title2 = "";

                RptClass myRpt = new RptClass();
                DataTable dttitle = myRpt.Get_title();
                DataTable print_dt1 = main.get_data_with_sort(dg_report_ch_price);

                dat = main.machdate(tb_dat.Text);

                // With no title row, both titles stay empty strings.
                if (dttitle.Rows.Count > 0)
                {
                    s_title1 = dttitle.Rows[0]["title1"].ToString();
                    s_title2 = dttitle.Rows[0]["title2"].ToString();
                }
                // Stops before loading when the template file is not in the report path.
                if (!objstimal.isReportExists("Rpt_ch_price_dat.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Rpt_ch_price_dat.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport myreport = new Stimulsoft.Report.StiReport();
                string filepath = main.getStimulReportsPath() + "Rpt_ch_price_dat.mrt";
                myreport.Load(filepath);
                myreport.Dictionary.Variables["dat"].Value = dat;
                myreport.Dictionary.Variables["title1"].Value = s_title1;
                myreport.Dictionary.Variables["title2"].Value = s_title2;
                myreport.Dictionary.Variables["txt_az"].Value = tb_dat.Text;
                myreport.Dictionary.Variables["txt_ta"].Value = tb_dat2.Text;

                // When get_data_with_sort returns null, no data is registered with the report.
                if (print_dt1 != null) myreport.RegData(print_dt1);

                // With Shift pressed earlier, shiftstate is cleared and a print dialog form opens
                // with the report. Otherwise it prints straight away without a dialog, but only
                // when printer_Option.IPC() is above 0.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(myreport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        myreport.PrinterSettings.ShowDialog = false;
                        myreport.Print();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), ""); }
        }


        /// <summary>
        /// Right-clicking the date grid opens frmgridxsetting for that grid.
        /// </summary>
        private void dg_report_ch_price_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting g = new frmgridxsetting(dg_report_ch_price);
                g.Show();
            }
        }

        private void dg_report_ch_price_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form. Any key pressed with Shift held arms shiftstate for the next
        /// print.
        /// </summary>
        private void report_ch_price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void report_ch_price_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves the form settings on closing, before FormClosed hands the form to
        /// myclass.s.frm_close.
        /// </summary>
        private void report_ch_price_FormClosing(object sender, FormClosingEventArgs e)

        {

            myclass.s.save_form_setting(this);

        }

        private void bt_res2_Click(object sender, EventArgs e)
        {
            refresh_dg2();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints the product tab's history through Rpt_ch_price_prc.mrt, with prcName taken from
        /// the trimmed "nam" cell of the selected product. It needs a selected product row, and it
        /// applies the landscape printer option before choosing between the dialog and direct
        /// printing. Its error log uses the same tag as bt_print_Click.
        /// </summary>
        private void bt_print2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_prc_report_chp2.Row < 0)
                {
                    MessageBox.Show("لطفا کالای مورد نظر جهت گزارش را انتخاب نمایید", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string s_title1 = "";
                string s_title2 = "";

                RptClass myRpt = new RptClass();
                DataTable dttitle = myRpt.Get_title();
                DataTable print_dt1 = main.get_data_with_sort(dg_report_ch_price2);

                if (dttitle.Rows.Count > 0)
                {
                    s_title1 = dttitle.Rows[0]["title1"].ToString();
                    s_title2 = dttitle.Rows[0]["title2"].ToString();
                }
                if (!objstimal.isReportExists("Rpt_ch_price_prc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست Rpt_ch_price_prc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Stimulsoft.Report.StiReport myreport = new Stimulsoft.Report.StiReport();
                string filepath = main.getStimulReportsPath() + "Rpt_ch_price_prc.mrt";
                myreport.Load(filepath);
                myreport.Dictionary.Variables["prcName"].Value = (dg_prc_report_chp2.GetRow().Cells["nam"].Value).ToString().Trim();
                myreport.Dictionary.Variables["title1"].Value = s_title1;
                myreport.Dictionary.Variables["title2"].Value = s_title2;

                if (print_dt1 != null) myreport.RegData(print_dt1);
                printer_Option.Set_Stimuls_printer_Option1_landscape(myreport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(myreport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        myreport.PrinterSettings.ShowDialog = false;
                        myreport.Print();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نیلو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), ""); }
        }

        /// <summary>
        /// Arms shiftstate when Shift is pressed while bt_print has focus. It is wired only to
        /// bt_print, not to bt_print2.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_products_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_products_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Casts sender instead of naming a grid, so the settings form opens for whichever grid
        /// raised the click.
        /// </summary>
        private void dg_report_ch_price2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg2 = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting g = new frmgridxsetting(dg2);
                g.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Same Enter-as-Tab behaviour as the from-date box.
        /// </summary>
        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Same normalise-on-leave rule as tb_azdat_Leave, applied to the to-date box.
        /// </summary>
        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (tb_dat2.Text == "") { return; }
            if (!main.isdatep(main.machdate(tb_dat2.Text.Trim())))
            { return; }
            else
            { tb_dat2.Text = main.machdate(tb_dat2.Text.Trim()); }
        }

        /// <summary>
        /// Left arrow clears the search and reloads the full product list. It is the only way to
        /// undo typed search text, since Backspace is not accepted below.
        /// </summary>
        private void dg_prc_report_chp2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_dg_chp2();
            }
        }

        private void dg_prc_report_chp2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts A–Z, a–z, codes 128–254, codes 1515–1740 and codes 40–57 except '/'. Each
            // accepted key appends to sstr and runs a new query, so typing "a1" runs two queries,
            // with "a" and then "a1".
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || ((e.KeyChar > 39 && e.KeyChar < 58) && (e.KeyChar != '/') ))
            {
                sstr = sstr + e.KeyChar;
                refresh_dg_chp2();
            }
        }
        private void report_ch_price_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Sends the date tab's result grid to Excel through myclass.s.sendToExcell.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_report_ch_price);
        }

        /// <summary>
        /// Sends the product tab's result grid to Excel.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_report_ch_price2);
        }

        #region Designer

        /// <summary>
        /// Holds the components created with it, here the two tab items, so Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs. Tab one has the date boxes, the result grid and its buttons; tab two
        /// has the product list at the top right with the result grid below it. Grid column layouts
        /// load from resource strings, SelectedTabIndex 1 opens the product tab first, and bt_exit2
        /// is wired to uiButton3_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_report_ch_price_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(report_ch_price));
            Janus.Windows.GridEX.GridEXLayout dg_prc_report_chp2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_report_ch_price2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_report_ch_price = new Janus.Windows.GridEX.GridEX();
            this.bt_res = new Janus.Windows.EditControls.UIButton();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_dat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new Stimulsoft.Controls.Win.DotNetBar.TabControl();
            this.tabControlPanel1 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat2 = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tabItem1 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new Stimulsoft.Controls.Win.DotNetBar.TabControlPanel();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.dg_prc_report_chp2 = new Janus.Windows.GridEX.GridEX();
            this.bt_res2 = new Janus.Windows.EditControls.UIButton();
            this.bt_print2 = new Janus.Windows.EditControls.UIButton();
            this.dg_report_ch_price2 = new Janus.Windows.GridEX.GridEX();
            this.bt_exit2 = new Janus.Windows.EditControls.UIButton();
            this.tabItem2 = new Stimulsoft.Controls.Win.DotNetBar.TabItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ch_price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_report_chp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ch_price2)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_report_ch_price
            // 
            this.dg_report_ch_price.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_ch_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_ch_price.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_report_ch_price_DesignTimeLayout.LayoutString = resources.GetString("dg_report_ch_price_DesignTimeLayout.LayoutString");
            this.dg_report_ch_price.DesignTimeLayout = dg_report_ch_price_DesignTimeLayout;
            this.dg_report_ch_price.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ch_price.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_ch_price.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_ch_price.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_ch_price.GroupByBoxVisible = false;
            this.dg_report_ch_price.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_report_ch_price.Location = new System.Drawing.Point(4, 66);
            this.dg_report_ch_price.Name = "dg_report_ch_price";
            this.dg_report_ch_price.RecordNavigator = true;
            this.dg_report_ch_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_report_ch_price.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ch_price.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_ch_price.Size = new System.Drawing.Size(916, 446);
            this.dg_report_ch_price.TabIndex = 3;
            this.dg_report_ch_price.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_ch_price.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_report_ch_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_report_ch_price_KeyDown);
            this.dg_report_ch_price.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_ch_price_MouseClick);
            // 
            // bt_res
            // 
            this.bt_res.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_res.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_res.Location = new System.Drawing.Point(4, 10);
            this.bt_res.Name = "bt_res";
            this.bt_res.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_res.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_res.ShowFocusRectangle = false;
            this.bt_res.Size = new System.Drawing.Size(84, 40);
            this.bt_res.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_res.TabIndex = 2;
            this.bt_res.Tag = "sh";
            this.bt_res.Text = "مشاهده نتایج";
            this.bt_res.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_res.Click += new System.EventHandler(this.bt_res_Click);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(860, 518);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 4;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(734, 518);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // tb_dat
            // 
            this.tb_dat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat.Location = new System.Drawing.Point(773, 10);
            this.tb_dat.MaxLength = 10;
            this.tb_dat.Name = "tb_dat";
            this.tb_dat.Size = new System.Drawing.Size(92, 22);
            this.tb_dat.TabIndex = 0;
            this.tb_dat.Tag = "label3,se";
            this.tb_dat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat.Enter += new System.EventHandler(this.tb_dat_Enter);
            this.tb_dat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_azdat_KeyDown);
            this.tb_dat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_azdat_KeyPress);
            this.tb_dat.Leave += new System.EventHandler(this.tb_azdat_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(871, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "از تاریخ:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(924, 610);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = Stimulsoft.Controls.Win.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPanel1.Controls.Add(this.uiButton1);
            this.tabControlPanel1.Controls.Add(this.tb_dat2);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.btn_help);
            this.tabControlPanel1.Controls.Add(this.bt_res);
            this.tabControlPanel1.Controls.Add(this.bt_print);
            this.tabControlPanel1.Controls.Add(this.dg_report_ch_price);
            this.tabControlPanel1.Controls.Add(this.bt_exit);
            this.tabControlPanel1.Controls.Add(this.tb_dat);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(924, 584);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 0;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(798, 518);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 5;
            this.uiButton1.Tag = "sn.ex";
            this.uiButton1.Text = "اکسل";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_dat2.Location = new System.Drawing.Point(568, 10);
            this.tb_dat2.MaxLength = 10;
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(92, 22);
            this.tb_dat2.TabIndex = 1;
            this.tb_dat2.Tag = "label3,se";
            this.tb_dat2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(666, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "تا تاریخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 518);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "بر اساس تاریخ";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPanel2.Controls.Add(this.uiButton2);
            this.tabControlPanel2.Controls.Add(this.dg_prc_report_chp2);
            this.tabControlPanel2.Controls.Add(this.bt_res2);
            this.tabControlPanel2.Controls.Add(this.bt_print2);
            this.tabControlPanel2.Controls.Add(this.dg_report_ch_price2);
            this.tabControlPanel2.Controls.Add(this.bt_exit2);
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(924, 584);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = Stimulsoft.Controls.Win.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((Stimulsoft.Controls.Win.DotNetBar.eBorderSide)(((Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Left | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Right) | Stimulsoft.Controls.Win.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(798, 521);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "sn.ex";
            this.uiButton2.Text = "اکسل";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // dg_prc_report_chp2
            // 
            this.dg_prc_report_chp2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_prc_report_chp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_prc_report_chp2.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_prc_report_chp2_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_report_chp2_DesignTimeLayout.LayoutString");
            this.dg_prc_report_chp2.DesignTimeLayout = dg_prc_report_chp2_DesignTimeLayout;
            this.dg_prc_report_chp2.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_report_chp2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_report_chp2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_report_chp2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_prc_report_chp2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_prc_report_chp2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_report_chp2.GroupByBoxVisible = false;
            this.dg_prc_report_chp2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_prc_report_chp2.Location = new System.Drawing.Point(368, 4);
            this.dg_prc_report_chp2.Name = "dg_prc_report_chp2";
            this.dg_prc_report_chp2.RecordNavigator = true;
            this.dg_prc_report_chp2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_prc_report_chp2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_report_chp2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_prc_report_chp2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_report_chp2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prc_report_chp2.Size = new System.Drawing.Size(552, 187);
            this.dg_prc_report_chp2.TabIndex = 0;
            this.dg_prc_report_chp2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_prc_report_chp2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_report_chp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_prc_report_chp2_KeyDown);
            this.dg_prc_report_chp2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_prc_report_chp2_KeyPress);
            // 
            // bt_res2
            // 
            this.bt_res2.Location = new System.Drawing.Point(4, 14);
            this.bt_res2.Name = "bt_res2";
            this.bt_res2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_res2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_res2.ShowFocusRectangle = false;
            this.bt_res2.Size = new System.Drawing.Size(85, 40);
            this.bt_res2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_res2.TabIndex = 1;
            this.bt_res2.Tag = "sh";
            this.bt_res2.Text = "مشاهده نتایج";
            this.bt_res2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_res2.Click += new System.EventHandler(this.bt_res2_Click);
            // 
            // bt_print2
            // 
            this.bt_print2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print2.Location = new System.Drawing.Point(860, 521);
            this.bt_print2.Name = "bt_print2";
            this.bt_print2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print2.ShowFocusRectangle = false;
            this.bt_print2.Size = new System.Drawing.Size(60, 60);
            this.bt_print2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print2.TabIndex = 3;
            this.bt_print2.Tag = "pr";
            this.bt_print2.Text = "چاپ";
            this.bt_print2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print2.Click += new System.EventHandler(this.bt_print2_Click);
            // 
            // dg_report_ch_price2
            // 
            this.dg_report_ch_price2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_report_ch_price2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_report_ch_price2.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_report_ch_price2_DesignTimeLayout.LayoutString = resources.GetString("dg_report_ch_price2_DesignTimeLayout.LayoutString");
            this.dg_report_ch_price2.DesignTimeLayout = dg_report_ch_price2_DesignTimeLayout;
            this.dg_report_ch_price2.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ch_price2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_report_ch_price2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_report_ch_price2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_report_ch_price2.GroupByBoxVisible = false;
            this.dg_report_ch_price2.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_report_ch_price2.Location = new System.Drawing.Point(4, 197);
            this.dg_report_ch_price2.Name = "dg_report_ch_price2";
            this.dg_report_ch_price2.RecordNavigator = true;
            this.dg_report_ch_price2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_report_ch_price2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_report_ch_price2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_report_ch_price2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_report_ch_price2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_report_ch_price2.Size = new System.Drawing.Size(916, 323);
            this.dg_report_ch_price2.TabIndex = 2;
            this.dg_report_ch_price2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_report_ch_price2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_report_ch_price2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_report_ch_price2_MouseClick);
            // 
            // bt_exit2
            // 
            this.bt_exit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit2.Location = new System.Drawing.Point(736, 521);
            this.bt_exit2.Name = "bt_exit2";
            this.bt_exit2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit2.ShowFocusRectangle = false;
            this.bt_exit2.Size = new System.Drawing.Size(60, 60);
            this.bt_exit2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit2.TabIndex = 5;
            this.bt_exit2.Tag = "ex";
            this.bt_exit2.Text = "خروج";
            this.bt_exit2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit2.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "بر اساس کالا";
            // 
            // report_ch_price
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 610);
            this.Controls.Add(this.tabControl1);
            this.Name = "report_ch_price";
            this.Text = "گزارش تغییر قیمتها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.report_ch_price_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.report_ch_price_FormClosed);
            this.Load += new System.EventHandler(this.report_ch_price_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.report_ch_price_KeyDown);
            this.Resize += new System.EventHandler(this.report_ch_price_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ch_price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_report_chp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_report_ch_price2)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.GridEX.GridEX dg_report_ch_price;
        private Janus.Windows.EditControls.UIButton bt_res;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat;
        private System.Windows.Forms.Label label3;
        private Stimulsoft.Controls.Win.DotNetBar.TabControl tabControl1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel1;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem1;
        private Stimulsoft.Controls.Win.DotNetBar.TabControlPanel tabControlPanel2;
        private Stimulsoft.Controls.Win.DotNetBar.TabItem tabItem2;
        private Janus.Windows.EditControls.UIButton bt_res2;
        private Janus.Windows.EditControls.UIButton bt_print2;
        private Janus.Windows.GridEX.GridEX dg_report_ch_price2;
        private Janus.Windows.EditControls.UIButton bt_exit2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.EditControls.EditBox tb_dat2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Product list grid. Its selected row supplies the id and name for the product report, and
        /// its key handlers drive the search.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_prc_report_chp2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;

        #endregion

    }
}
