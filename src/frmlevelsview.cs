/*
 * Builds a report screen that filters rows by up to three list selections and shows goods and
 * cheque details for the chosen row. Each list is filled through a hidden search box, and typing
 * into a list narrows it with %-wrapped text. Whenever a selection changes, set_state turns the
 * mix of selected lists into a state code and filldgsanad reloads the main grid from
 * frmlevelsview_sp with that code and the selected ids. Moving through the main grid loads two
 * more result tables into the other two tab grids. Printing is a two-step Enter sequence on the
 * main grid that picks a from/to range and hands it to a Stimulsoft report.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    //frmlevelsview مربوط به فرم 
    public class frmlevelsview : System.Windows.Forms.Form
    {
        Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Main grid on the first tab; its current row drives both detail grids and supplies the
        /// radifid values for the print range.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sanadlview_s1;
        private Janus.Windows.GridEX.GridEX dg_kalalveiw_s1;
        private Janus.Windows.GridEX.GridEX dg_banklview_s1;
        private Janus.Windows.EditControls.UIButton bt_printlistkala;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Holds the upper bound of the print range; hidden, disabled and read-only until the print
        /// sequence reveals it.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        /// <summary>
        /// Holds the lower bound of the print range; shown by bt_printkoli_Click and filled from
        /// the grid on the first Enter.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The three selection lists are ListBox controls despite their prefixes; each binds "id"
        /// as value, which set_state reads.
        /// </summary>
        private System.Windows.Forms.ListBox mcb_visitor;
        private System.Windows.Forms.ListBox cmb_l6;
        private System.Windows.Forms.ListBox cmb_l5;
        /// <summary>
        /// Hidden search boxes; each holds the pattern passed to the list query, either "%%" or "%"
        /// plus typed text plus "%".
        /// </summary>
        private System.Windows.Forms.TextBox tb_search_l5;
        private System.Windows.Forms.TextBox tb_search_l6;
        private System.Windows.Forms.TextBox tb_search_vis;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        /// <summary>
        /// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmlevelsview()
        {
            // Only builds and wires the controls; no data is loaded until the Load event.
            InitializeComponent();
        }

        #region تعریف فعالیت مربوط به فرم                        
        /// <summary>
        /// Last ids read by set_state; a list with no selection yields a null SelectedValue, which
        /// Convert turns into 0.
        /// </summary>
        int id5 = 0,id6=0;
        long idvisitor = 0;
        /// <summary>
        /// While false, the SelectedValueChanged handlers skip set_state, so binding the lists
        /// during Load does not query the main grid.
        /// </summary>
        bool flag_l5 = false;
        bool flag_l6 = false;
        bool flag_vis = false;

        /// <summary>
        /// Characters typed so far into each list; a Left or Right arrow on that list empties it
        /// and reloads the full list.
        /// </summary>
        String sstr_l5 = "";
        String sstr_l6 = "";
        String sstr_vis = "";
        /// <summary>
        /// Prints the summary report for the range held in ntb_az and ntb_ta; any failure, such as
        /// text that is not a number, ends in the catch block with a message and a log entry.
        /// </summary>
        private void print_totcast()
        {
            try
            {
                string pfolder = "";
                pfolder = rpti.Getpath();
                RptClass rrpr = new RptClass();
                DataTable dtt = rrpr.Get_title();
                // The from/to text goes through decimal before int, so "12" becomes 12; the result
                // must carry two tables, the first with column sumf and the second with sumkharid.
                DataSet dss2 = rrpr.printtotcast2_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)));
                String p_firm = "";
                String p_title = "";
                String p_title2 = "";
                // Joins the shown texts of the three lists with dashes; a list with no selection
                // adds an empty part, giving for example "A-B-".
                String pmasir = mcb_visitor.Text + "-" + cmb_l5.Text + "-" + cmb_l6.Text;
                decimal psumforu = 0, psumkharid = 0;
                // Only the first row of the title table is used; with no rows both titles stay
                // empty.
                if (dtt.Rows.Count > 0)
                {
                    p_title = dtt.Rows[0]["title1"].ToString();
                    p_title2 = dtt.Rows[0]["title2"].ToString();
                }
                // A table with no rows leaves its sum at 0 instead of failing.
                if (dss2.Tables[0].Rows.Count > 0)
                    psumforu = Convert.ToDecimal(dss2.Tables[0].Rows[0]["sumf"]);
                if (dss2.Tables[1].Rows.Count > 0)
                    psumkharid = Convert.ToDecimal(dss2.Tables[1].Rows[0]["sumkharid"]);
                // The calls run in this order: report parameters first, then printtotcast2 for the
                // same range with a third argument of 0, then fill_report_totcast reads the
                // dataset handed to the report.
                rrpr.printtot_parameter(p_firm, pmasir, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), p_title, p_title2, psumforu, psumkharid);
                rrpr.printtotcast2(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), 0);
                DataSet pds = rrpr.fill_report_totcast();
                rpti.userset();
                // The report template is read from the stiReports folder under the path from
                // rpti.Getpath.
                print_Stimul_printtotcastreport(pds, pfolder + "\\stiReports\\printtotcastreport_level.mrt");

                dss2.Dispose();
            }
            catch (Exception ex)
            { MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message), "");}
        }

        /// <summary>
        /// Loads the report template, attaches the data, applies printer options, and may both show
        /// a print dialog and print directly.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, String reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport stireport1 = new Stimulsoft.Report.StiReport();
                stireport1.Load(reportName);
                stireport1.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(stireport1);
                // shiftState is 1 when Shift was pressed on the form or a print button; it is
                // reset to 0 here, so the dialog opens once per Shift press.
                if (shiftState == 1)
                {
                    shiftState = 0;
                    frm_PrintDialog frm_print = new frm_PrintDialog(stireport1);
                    myclass.s.showf(frm_print);
                }
                // This check runs after the dialog check and independently of it, so one call can
                // open the dialog and also print without a dialog.
                if (printer_Option.IPC() > 0)
                {
                    stireport1.PrinterSettings.ShowDialog = false;
                    stireport1.Print();
                }

            }
            catch (Exception ex)
            { MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(ex.Message), ""); }
        }

        //روال مربوط پر کردن صفحه اصلی فرم از بانک اطلاعاتی
        void filldgsanad(int st, int idl5, int idl6, long idvisitor)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();;
                cm.CommandText = "frmlevelsview_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the query is abandoned.
                cm.CommandTimeout = 15000;
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@idl5", idl5);
                cm.Parameters.AddWithValue("@idl6", idl6);
                cm.Parameters.AddWithValue("@idvisitor", idvisitor);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);
            }
            catch (SqlException ex)
            { MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), st.ToString()); }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,filldgsanad()", extention.setlenformsg(ex.Message), ""); }
            finally { cn.Close(); }

            // When Fill failed the DataSet has no tables and the grid keeps its previous rows.
            if (ds.Tables.Count > 0)
            {
                dg_sanadlview_s1.DataSource = ds.Tables[0];
                // Moves to the last row only when rows exist, so an empty result leaves no current
                // row.
                if (dg_sanadlview_s1.RowCount > 0)
                    dg_sanadlview_s1.MoveLast();
            }
            ds.Dispose();
        }
        /// <summary>
        /// Fills the visitor list through run_sp.levelsview_visitor with code 1; the search text
        /// passes through mainclass.uch first, unlike the level lists.
        /// </summary>
        private void visitor_select()
        {
            // A blank search is replaced by "%%", the same form the KeyPress handlers build around
            // typed text.
            if (string.IsNullOrEmpty(tb_search_vis.Text.Trim()))
            {
                tb_search_vis.Text = "%%";
            }
            var ds=new System.Data.DataSet();
            ds.Clear();
            ds = run_sp.levelsview_visitor(1, mainclass.uch(tb_search_vis.Text));
            // Here DataSource is set before ValueMember and DisplayMember, the reverse of fill_l5
            // and fill_l6.
            mcb_visitor.DataSource = (ds.Tables[0]);
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }

        //روال مربوط پر کردن جدول سطوح پنچم و شش اسناد از بانک اطلاعاتی            
        public void fill_l5()
        {
            if (string.IsNullOrEmpty(tb_search_l5.Text.Trim()))
            {
                tb_search_l5.Text = "%%";
            }
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand cm = cn.CreateCommand();;
                cm.CommandText = "frmlevelsview_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 10);
                cm.Parameters.AddWithValue("@sstr", tb_search_l5.Text);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Clear();
                da.Fill(ds);
                System.Data.DataTable dt = ds.Tables[0]; ;
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l5.DataSource = (dt);
                ds.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            { MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "10"); }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,fill_l5()", extention.setlenformsg(ex.Message), ""); }
        }

        //روال مربوط پر کردن جدول سطوح پنچم و شش اسناد از بانک اطلاعاتی          
        public void fill_l6()
        {
            if (string.IsNullOrEmpty(tb_search_l6.Text.Trim()))
            {
                tb_search_l6.Text = "%%";
            }
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand cm = cn.CreateCommand();;
                cm.CommandText = "frmlevelsview_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 11);
                cm.Parameters.AddWithValue("@sstr", tb_search_l6.Text);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Clear();
                da.Fill(ds);
                System.Data.DataTable dt = ds.Tables[0]; ;
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                cmb_l6.DataSource = (dt);
                ds.Dispose();
            }
            catch (System.Data.SqlClient.SqlException ex)
            { MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "11"); }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,fill_l6()", extention.setlenformsg(ex.Message), ""); }
        }
        //فعالیت که در بارگزاری فرم انجام می شود
        private void frmlevelsview_Load(object sender, System.EventArgs e)
        {
            // Without permission the form shows a message, closes and returns before any data is
            // loaded.
            if (!mainclass.cup(191))
            { MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد","نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign); Close(); return; }
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_banklview_s1.LoadComponentSettings();
                dg_kalalveiw_s1.LoadComponentSettings();
                dg_sanadlview_s1.LoadComponentSettings();
            }
            // Flags go false before the fills and true after, so only selection changes made after
            // loading reach set_state.
            flag_l5 = false;
            flag_l6 = false;
            flag_vis = false;
            tb_search_l5.Text = "%%";
            tb_search_l6.Text = "%%";
            tb_search_vis.Text = "%%";
            fill_l5();
            fill_l6();
            visitor_select();
            flag_l5 = true;
            flag_l6 = true;
            flag_vis = true;
            // The flags are already true, so clearing each selection can raise
            // SelectedValueChanged and run set_state; once all three are -1 the state code is 0
            // and every id is 0.
            cmb_l6.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            mcb_visitor.SelectedIndex = -1;
            cmb_l5.BackColor = Color.LightCyan;
            cmb_l6.BackColor = Color.LightCyan;
            mcb_visitor.BackColor = Color.LightCyan;
            cmb_l5.ForeColor = Color.MidnightBlue;
            cmb_l6.ForeColor = Color.MidnightBlue;
            mcb_visitor.ForeColor = Color.MidnightBlue;
            myclass.s.frm_load(this);
        }
        //رویدادی که در هنگام انتخاب سطح پنجم و شش لیست و اسناد اتفاق می افتد
        private void cmb_l5_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()) ) 
            {
                    if (cmb_l5.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                        cmb_l5.Focus();
                        return;
                    }
            }
            set_state();
        }

        private void cmb_l6_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l6.Text.Trim()))
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                    return;
                }
            }
            set_state();
        }
        private void mcb_visitor_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_visitor.Text.Trim()))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور  را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                    return;
                }
            }
            set_state();
        }

        /// <summary>
        /// Reads the three selected ids and picks a state code from which lists have a selection,
        /// then reloads the main grid.
        /// </summary>
        private void set_state()
        {
            id5 = Convert.ToInt32(cmb_l5.SelectedValue);
            id6 = Convert.ToInt32(cmb_l6.SelectedValue);
            idvisitor = Convert.ToInt64(mcb_visitor.SelectedValue);
            int st = 0;
            // The seven conditions exclude each other, so at most one matches; none selected keeps
            // st at 0 and no case gives 1. Example: fifth level and visitor selected, sixth not,
            // gives st 5 with id6 = 0.
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex != -1)  st = 2; 
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex == -1) st = 3; 
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex == -1)  st = 4; 
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex == -1 && mcb_visitor.SelectedIndex != -1)  st = 5; 
            if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex != -1)  st = 6; 
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex == -1)  st = 7; 
            if (cmb_l5.SelectedIndex != -1 && cmb_l6.SelectedIndex != -1 && mcb_visitor.SelectedIndex != -1)  st = 8; 

            filldgsanad(st, id5, id6, idvisitor);
        }

        //رویدادی که در هنگام فشردن دکمه های مختلف بر روی جدول اسناد روی می دهد
        private void dg_sanadlview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Suppressing the key keeps Enter from reaching the grid's own handling.
                e.SuppressKeyPress = true;
                // Checked before ntb_az so the second Enter, when ntb_ta is already visible,
                // prints instead of overwriting the lower bound again.
                if (ntb_ta.Visible == true)
                {
                    // With rows holding radifid 3 and then 9, the two Enters set ntb_az to 3 and
                    // ntb_ta to 9 and the report covers 3 to 9.
                    if (dg_sanadlview_s1.RowCount > 0)
                        ntb_ta.Text = Convert.ToString(dg_sanadlview_s1.GetValue("radifid"));
                    // Tag is a string set to "1" by bt_printkoli_Click; a null Tag casts to null
                    // and does not match, so control falls through to the ntb_az block.
                    if ((String)this.Tag == "1")
                    {
                        print_totcast();
                        // After printing, both range boxes and their labels are cleared and
                        // hidden, so the next print starts again from bt_printkoli.
                        ntb_az.Text = "";
                        ntb_az.Visible = false;
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        label6.Visible =false;
                        label7.Visible = false;
                        return;
                    }

                }
                if (ntb_az.Visible == true)
                {
                    if (dg_sanadlview_s1.RowCount > 0)
                    ntb_az.Text = dg_sanadlview_s1.GetValue("radifid").ToString();
                    ntb_ta.Visible = true;
                    ntb_ta.Enabled = true;
                    label6.Visible =true;
                    label7.Visible = true;
                }
                return;
            }
            // Pause removes the grid's sorting through myclass.s.remove_gridex_sorts.
            if(e.KeyCode==System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_sanadlview_s1);
        }
        //رویدادی که در هنگام فشردن دکمه print روی می دهد
        private void bt_printkoli_Click(object sender, System.EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            label7.Visible = true;
            this.Tag = "1";
            dg_sanadlview_s1.Focus();
        }
        /// <summary>
        /// Shift flag shared by the key handlers, which set it to 1, and
        /// print_Stimul_printtotcastreport, which reads and clears it.
        /// </summary>
        int shiftState = 0;
        #endregion

        /// <summary>
        /// Loads the detail grids for the current main-grid row using state code 9; an empty main
        /// grid binds both detail grids to an empty DataSet.
        /// </summary>
        private void dg_sanadlview_SelectionChanged(object sender, System.EventArgs e)
        {
            if (dg_sanadlview_s1.RowCount == 0)
            {
                DataSet ds1 = new DataSet();
                ds1.Clear();
                dg_kalalveiw_s1.DataSource = ds1;
                dg_banklview_s1.DataSource = ds1;
                ds1.Dispose();
                return;
            }

            try
            {
                // When numfact converts to zero the detail grids keep their earlier contents; any
                // failure reading the cell is logged and also stops the handler.
                if (Convert.ToDecimal( mainclass.Nz(( dg_sanadlview_s1.GetRow().Cells["numfact"].Value).ToString(), "0")) == 0)
                    return;
            }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,dg_sanadlview_SelectionChanged()", extention.setlenformsg(ex.Message), ""); 
            return; }

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();;
                cm.CommandText = "frmlevelsview_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 9);
                // The value sent as @numfact is the current row's column at index 1, converted to
                // Int32, not the cell named numfact read above.
                cm.Parameters.AddWithValue("@numfact", Convert.ToInt32( dg_sanadlview_s1.GetValue(1)));
                SqlDataAdapter da = new SqlDataAdapter(cm);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // The first result table feeds the goods grid and the second the cheque grid; an
                // empty table is replaced by an empty DataSet so the grid shows no rows.
                if (ds.Tables[0].Rows.Count > 0)
                    dg_kalalveiw_s1.DataSource = ds.Tables[0];
                else
                {
                    DataSet ds1 = new DataSet();
                    ds1.Clear();
                    dg_kalalveiw_s1.DataSource = ds1;
                }
                if (ds.Tables[1].Rows.Count > 0)
                    dg_banklview_s1.DataSource = ds.Tables[1];
                else
                {
                    DataSet ds1 = new DataSet();
                    ds1.Clear();
                    dg_banklview_s1.DataSource = ds1;
                }
                cn.Close();
            }
            catch (SqlException ex)
            { MessageBox.Show(extention.setlenformsg(ex.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Stop,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);run_sp.set_exception_log(this.Name, "frmlevelsview_sp", extention.setlenformsg(ex.Message), "9"); }
            catch (Exception ex)
            { run_sp.set_exception_log(this.Name, "no_sp,dg_sanadlview_SelectionChanged()", extention.setlenformsg(ex.Message), ""); }
        }
        
        //رویدادی که در هنگام فشردن دکمه print روی می دهد
        private void bt_printlistkala_Click(object sender, System.EventArgs e)
        {
            Form frm = new viewtot();
            myclass.s.showf_showdialog(frm);
            frm.Dispose();
            return;
        }
        //رویدادی که در هنگام فشردن دکمه خروج روی می دهد
        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmb_l5_Leave(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmb_l5.Text.Trim()))
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید","خطا",MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                    return;
                }
            }
            set_state();
        }

        private void cmb_l6_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            cmb_l6.BackColor = Color.LightCyan;
            cmb_l6.ForeColor = Color.MidnightBlue;
        }

        private void mcb_visitor_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            mcb_visitor.BackColor = Color.LightCyan;
            mcb_visitor.ForeColor = Color.MidnightBlue;
        }

        private void dg_sanadlview_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is true, so the form sees keys before the focused control: any key pressed
        /// with Shift sets shiftState, and Escape closes the form.
        /// </summary>
        private void frmlevelsview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftState = 1;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        private void cmb_l5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                e.SuppressKeyPress = true;
                cmb_l6.Focus();
            }
        }

        /// <summary>
        /// Left or Right clears the typed text and reloads the full list; Enter moves to the
        /// visitor list; Delete clears the selection.
        /// </summary>
        private void cmb_l6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Left:
                case  System.Windows.Forms.Keys.Right:
                    sstr_l6 = ""; tb_search_l6.Text = "%%"; fill_l6(); ; return;
                case  System.Windows.Forms.Keys.Return:
                    mcb_visitor.Focus();
                    return;
                case  System.Windows.Forms.Keys.Delete:
                    // With the flag set, clearing the selection raises SelectedValueChanged, so
                    // set_state reloads the main grid without this list.
                    cmb_l6.SelectedIndex = -1;
                    return;
                // Up returns without handling, so the key still moves the list selection as usual.
                case  System.Windows.Forms.Keys.Up:
                    return;
            }
        }

        /// <summary>
        /// Same key scheme as cmb_l6_KeyDown for the visitor list, except that Enter moves focus to
        /// the main grid.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case System.Windows.Forms.Keys.Left:
                case System.Windows.Forms.Keys.Right:
                    sstr_vis = ""; tb_search_vis.Text = "%%"; visitor_select(); ; return;
                case System.Windows.Forms.Keys.Return:
                    dg_sanadlview_s1.Focus();
                    return;
                case System.Windows.Forms.Keys.Delete:
                    mcb_visitor.SelectedIndex = -1;
                    return;
                case System.Windows.Forms.Keys.Up:
                    return;
            }
        }



        private void dg_kalalveiw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kalalveiw_s1);
        }

        private void dg_banklview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_banklview_s1);
        }

        private void bt_printkoli_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift == true) shiftState = 1;
        }

        private void bt_printlistkala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift == true) shiftState = 1;

        }

        /// <summary>
        /// Wired as the KeyDown handler of cmb_l5; same scheme as cmb_l6_KeyDown, with Enter moving
        /// to the sixth-level list.
        /// </summary>
        private void lstbx_moshtari_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Left:
                case  System.Windows.Forms.Keys.Right:
                    sstr_l5 = ""; tb_search_l5.Text = "%%"; fill_l5(); ; return;
                case  System.Windows.Forms.Keys.Return:
                    cmb_l6.Focus();
                    return;
                case  System.Windows.Forms.Keys.Delete:
                    cmb_l5.SelectedIndex = -1;
                    return;
                case  System.Windows.Forms.Keys.Up:
                    return;

            }
        }

        /// <summary>
        /// Wired as the Leave handler of cmb_l5; restores the resting colors after the shared leave
        /// handling.
        /// </summary>
        private void lstbx_moshtari_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            cmb_l5.BackColor = Color.LightCyan;
            cmb_l5.ForeColor = Color.MidnightBlue;
        }

        /// <summary>
        /// Each SelectedValueChanged handler reloads the main grid only after Load has set its
        /// flag.
        /// </summary>
        private void cmb_l5_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (flag_l5 == true)
            {
                set_state();
            }
        }

        private void cmb_l6_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (flag_l6 == true)
            {
                set_state();
            }
        }

        private void mcb_visitor_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (flag_vis == true)
            {
                set_state();
            }
        }

        /// <summary>
        /// Accepts ASCII letters, codes 128 to 254 and 1515 to 1740, and the characters ( ) * + , -
        /// . and digits; anything else, including space, is ignored.
        /// </summary>
        private void cmb_l5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar > 127) && (e.KeyChar < 255)) || ((e.KeyChar > 1514) && (e.KeyChar < 1741)) || ((e.KeyChar > '\'') && (e.KeyChar < ':') && (e.KeyChar != '/')))
            {
                // Typing "a" then "b" makes sstr_l5 "ab" and the search "%ab%", and the list is
                // queried again after each key.
                this.sstr_l5 += e.KeyChar;
                tb_search_l5.Text = "%" + this.sstr_l5 + "%";
                fill_l5();
                // When the refilled list is empty the change handler is called directly, so the
                // main grid is reloaded with no fifth-level selection.
                if (cmb_l5.Items.Count == 0) cmb_l5_SelectedValueChanged(sender, e);
            }
        }

        private void cmb_l6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filtering and requery as cmb_l5_KeyPress, for the sixth-level list.
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar > 127) && (e.KeyChar < 255)) || ((e.KeyChar > 1514) && (e.KeyChar < 1741)) || ((e.KeyChar > '\'') && (e.KeyChar < ':') && (e.KeyChar != '/')))
            {
                this.sstr_l6 += e.KeyChar;
                tb_search_l6.Text = "%" + this.sstr_l6 + "%";
                fill_l6();
                if (cmb_l6.Items.Count == 0) cmb_l6_SelectedValueChanged(sender, e);
            }
        }

        private void mcb_visitor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same filtering as the level lists, but the requery goes through visitor_select.
            if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar > 127) && (e.KeyChar < 255)) || ((e.KeyChar > 1514) && (e.KeyChar < 1741)) || ((e.KeyChar > '\'') && (e.KeyChar < ':') && (e.KeyChar != '/')))
            {
                this.sstr_vis += e.KeyChar;
                tb_search_vis.Text = "%" + this.sstr_vis + "%";
                visitor_select();
                if (mcb_visitor.Items.Count == 0) mcb_visitor_SelectedValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Entering a list calls the shared enter handling and switches it to focus colors; the
        /// Leave handlers switch back to LightCyan and MidnightBlue.
        /// </summary>
        private void cmb_l5_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            cmb_l5.BackColor = Color.WhiteSmoke;
            cmb_l5.ForeColor = System.Drawing.Color.Black;
        }

        private void cmb_l6_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            cmb_l6.BackColor = Color.WhiteSmoke;
            cmb_l6.ForeColor = System.Drawing.Color.Black;
        }

        private void mcb_visitor_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            mcb_visitor.BackColor = Color.WhiteSmoke;
            mcb_visitor.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Closing runs save_form_setting in FormClosing first, then frm_close in FormClosed.
        /// </summary>
        private void frmlevelsview_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Sends the main grid's rows to Excel through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadlview_s1);
        }

        private void frmlevelsview_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The range and search boxes only forward focus changes to the shared enter and leave
        /// handling.
        /// </summary>
        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_search_vis_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_vis_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_search_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// A right click opens a grid settings form, without waiting for it, for whichever grid
        /// raised the event; the other two grids do the same.
        /// </summary>
        private void dg_sanadlview_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgv = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fgs = new frmgridxsetting(dgv);
                fgs.Show();
            }
        }

        private void dg_kalalveiw_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgv = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fgs = new frmgridxsetting(dgv);
                fgs.Show();
            }
        }

        private void dg_banklview_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dgv = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fgs = new frmgridxsetting(dgv);
                fgs.Show();
            }
        }

        #region راهنمایی کاربر
        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the help for this form through helpsaba.show.
            helpsaba.show(this);
        } 
        #endregion

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void frmlevelsview_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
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
        /// Designer setup: the three lists and their hidden 15-pixel search boxes sit on the first
        /// tab with the main grid, and each detail grid has its own tab. cmb_l5 uses the
        /// lstbx_moshtari handlers for Leave and KeyDown. The range boxes start hidden, disabled
        /// and read-only. KeyPreview is on, so the form's KeyDown sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sanadlview_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlevelsview));
            Janus.Windows.GridEX.GridEXLayout dg_kalalveiw_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_banklview_s1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_search_vis = new System.Windows.Forms.TextBox();
            this.tb_search_l6 = new System.Windows.Forms.TextBox();
            this.mcb_visitor = new System.Windows.Forms.ListBox();
            this.tb_search_l5 = new System.Windows.Forms.TextBox();
            this.cmb_l6 = new System.Windows.Forms.ListBox();
            this.cmb_l5 = new System.Windows.Forms.ListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_sanadlview_s1 = new Janus.Windows.GridEX.GridEX();
            this.dg_kalalveiw_s1 = new Janus.Windows.GridEX.GridEX();
            this.dg_banklview_s1 = new Janus.Windows.GridEX.GridEX();
            this.bt_printlistkala = new Janus.Windows.EditControls.UIButton();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadlview_s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalalveiw_s1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_banklview_s1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.tb_search_vis);
            this.uiGroupBox1.Controls.Add(this.tb_search_l6);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.tb_search_l5);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(764, 102);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب سر فصل";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // tb_search_vis
            // 
            this.tb_search_vis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_vis.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_vis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_vis.Location = new System.Drawing.Point(737, 75);
            this.tb_search_vis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_vis.Name = "tb_search_vis";
            this.tb_search_vis.Size = new System.Drawing.Size(15, 21);
            this.tb_search_vis.TabIndex = 39;
            this.tb_search_vis.TabStop = false;
            this.tb_search_vis.Visible = false;
            this.tb_search_vis.Leave += new System.EventHandler(this.tb_search_vis_Leave);
            this.tb_search_vis.Enter += new System.EventHandler(this.tb_search_vis_Enter);
            // 
            // tb_search_l6
            // 
            this.tb_search_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_l6.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_l6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_l6.Location = new System.Drawing.Point(725, 75);
            this.tb_search_l6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_l6.Name = "tb_search_l6";
            this.tb_search_l6.Size = new System.Drawing.Size(15, 21);
            this.tb_search_l6.TabIndex = 38;
            this.tb_search_l6.TabStop = false;
            this.tb_search_l6.Visible = false;
            this.tb_search_l6.Leave += new System.EventHandler(this.tb_search_l6_Leave);
            this.tb_search_l6.Enter += new System.EventHandler(this.tb_search_l6_Enter);
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_visitor.ForeColor = System.Drawing.Color.Black;
            this.mcb_visitor.FormattingEnabled = true;
            this.mcb_visitor.ItemHeight = 16;
            this.mcb_visitor.Location = new System.Drawing.Point(6, 14);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(142, 84);
            this.mcb_visitor.TabIndex = 2;
            this.mcb_visitor.Tag = "label11,se";
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mcb_visitor_KeyPress);
            this.mcb_visitor.SelectedValueChanged += new System.EventHandler(this.mcb_visitor_SelectedValueChanged);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            // 
            // tb_search_l5
            // 
            this.tb_search_l5.BackColor = System.Drawing.SystemColors.Window;
            this.tb_search_l5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_l5.Location = new System.Drawing.Point(765, 75);
            this.tb_search_l5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tb_search_l5.Name = "tb_search_l5";
            this.tb_search_l5.Size = new System.Drawing.Size(15, 21);
            this.tb_search_l5.TabIndex = 37;
            this.tb_search_l5.TabStop = false;
            this.tb_search_l5.Visible = false;
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BackColor = System.Drawing.Color.White;
            this.cmb_l6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l6.ForeColor = System.Drawing.Color.Black;
            this.cmb_l6.FormattingEnabled = true;
            this.cmb_l6.ItemHeight = 16;
            this.cmb_l6.Location = new System.Drawing.Point(274, 14);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(170, 84);
            this.cmb_l6.TabIndex = 1;
            this.cmb_l6.Tag = "label2,se";
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_l6_KeyPress);
            this.cmb_l6.SelectedValueChanged += new System.EventHandler(this.cmb_l6_SelectedValueChanged);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BackColor = System.Drawing.Color.White;
            this.cmb_l5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmb_l5.ForeColor = System.Drawing.Color.Black;
            this.cmb_l5.FormattingEnabled = true;
            this.cmb_l5.ItemHeight = 16;
            this.cmb_l5.Location = new System.Drawing.Point(524, 14);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(170, 84);
            this.cmb_l5.TabIndex = 0;
            this.cmb_l5.Tag = "label1,se";
            this.cmb_l5.Leave += new System.EventHandler(this.lstbx_moshtari_Leave);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb_l5_KeyPress);
            this.cmb_l5.SelectedValueChanged += new System.EventHandler(this.cmb_l5_SelectedValueChanged);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstbx_moshtari_KeyDown);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(152, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 212;
            this.label11.Text = "نام ویزیتور-سطح چهارم:\r\n";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(445, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "سطح ششم:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(695, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "سطح پنجم:";
            // 
            // dg_sanadlview_s1
            // 
            this.dg_sanadlview_s1.AcceptsEscape = false;
            this.dg_sanadlview_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanadlview_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadlview_s1.AutomaticSort = false;
            this.dg_sanadlview_s1.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>لطفا جهت دسته بندی فیلد مورد نظر را به اینجا بکشید</GroupByBoxInfo></LocalizableData>";
            dg_sanadlview_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadlview_s1_DesignTimeLayout.LayoutString");
            this.dg_sanadlview_s1.DesignTimeLayout = dg_sanadlview_s1_DesignTimeLayout;
            this.dg_sanadlview_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadlview_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanadlview_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadlview_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadlview_s1.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_sanadlview_s1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadlview_s1.Location = new System.Drawing.Point(6, 114);
            this.dg_sanadlview_s1.Name = "dg_sanadlview_s1";
            this.dg_sanadlview_s1.RecordNavigator = true;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadlview_s1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sanadlview_s1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadlview_s1.Size = new System.Drawing.Size(764, 359);
            this.dg_sanadlview_s1.TabIndex = 1;
            this.dg_sanadlview_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadlview_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sanadlview_s1.SelectionChanged += new System.EventHandler(this.dg_sanadlview_SelectionChanged);
            this.dg_sanadlview_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanadlview_MouseClick);
            this.dg_sanadlview_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadlview_KeyDown);
            this.dg_sanadlview_s1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanadlview_FormattingRow);
            // 
            // dg_kalalveiw_s1
            // 
            this.dg_kalalveiw_s1.AllowCardSizing = false;
            this.dg_kalalveiw_s1.AllowColumnDrag = false;
            this.dg_kalalveiw_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalalveiw_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalalveiw_s1.AutomaticSort = false;
            dg_kalalveiw_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_kalalveiw_s1_DesignTimeLayout.LayoutString");
            this.dg_kalalveiw_s1.DesignTimeLayout = dg_kalalveiw_s1_DesignTimeLayout;
            this.dg_kalalveiw_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_kalalveiw_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalalveiw_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalalveiw_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalalveiw_s1.GroupByBoxVisible = false;
            this.dg_kalalveiw_s1.Location = new System.Drawing.Point(6, 6);
            this.dg_kalalveiw_s1.Name = "dg_kalalveiw_s1";
            this.dg_kalalveiw_s1.RecordNavigator = true;
            this.dg_kalalveiw_s1.Size = new System.Drawing.Size(764, 467);
            this.dg_kalalveiw_s1.TabIndex = 2;
            this.dg_kalalveiw_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalalveiw_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_kalalveiw_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalalveiw_MouseClick);
            this.dg_kalalveiw_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalalveiw_KeyDown);
            // 
            // dg_banklview_s1
            // 
            this.dg_banklview_s1.AllowCardSizing = false;
            this.dg_banklview_s1.AllowColumnDrag = false;
            this.dg_banklview_s1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_banklview_s1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_banklview_s1.AutomaticSort = false;
            dg_banklview_s1_DesignTimeLayout.LayoutString = resources.GetString("dg_banklview_s1_DesignTimeLayout.LayoutString");
            this.dg_banklview_s1.DesignTimeLayout = dg_banklview_s1_DesignTimeLayout;
            this.dg_banklview_s1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_banklview_s1.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_banklview_s1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_banklview_s1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_banklview_s1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_banklview_s1.GroupByBoxVisible = false;
            this.dg_banklview_s1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_banklview_s1.Location = new System.Drawing.Point(6, 6);
            this.dg_banklview_s1.Name = "dg_banklview_s1";
            this.dg_banklview_s1.RecordNavigator = true;
            this.dg_banklview_s1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_banklview_s1.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_banklview_s1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_banklview_s1.Size = new System.Drawing.Size(764, 467);
            this.dg_banklview_s1.TabIndex = 3;
            this.dg_banklview_s1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_banklview_s1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_banklview_s1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_banklview_MouseClick);
            this.dg_banklview_s1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_banklview_KeyDown);
            // 
            // bt_printlistkala
            // 
            this.bt_printlistkala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printlistkala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printlistkala.Location = new System.Drawing.Point(550, 510);
            this.bt_printlistkala.Name = "bt_printlistkala";
            this.bt_printlistkala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printlistkala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printlistkala.ShowFocusRectangle = false;
            this.bt_printlistkala.Size = new System.Drawing.Size(60, 60);
            this.bt_printlistkala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printlistkala.TabIndex = 17;
            this.bt_printlistkala.Tag = "pr.li";
            this.bt_printlistkala.Text = "چاپ ليست كالا";
            this.bt_printlistkala.Visible = false;
            this.bt_printlistkala.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_printlistkala.Click += new System.EventHandler(this.bt_printlistkala_Click);
            this.bt_printlistkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlistkala_KeyDown);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printkoli.Location = new System.Drawing.Point(730, 510);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_printkoli.TabIndex = 4;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(610, 510);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(335, 515);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.ReadOnly = true;
            this.ntb_ta.Size = new System.Drawing.Size(47, 21);
            this.ntb_ta.TabIndex = 21;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "label6,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(439, 516);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.ReadOnly = true;
            this.ntb_az.Size = new System.Drawing.Size(33, 21);
            this.ntb_az.TabIndex = 20;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "label7,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(388, 518);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "تا شماره:";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(473, 521);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "از شماره:";
            this.label7.Visible = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(217, 551);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(307, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "برای حذف انتخاب هر لیست ،بر روی آن دکمه Delete را فشار دهید";
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(670, 510);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 5;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 510);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 505);
            this.tabControl1.TabIndex = 64;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.dg_sanadlview_s1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(776, 479);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "گردش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dg_kalalveiw_s1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(776, 479);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "کالا";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dg_banklview_s1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(776, 479);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "چک";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // frmlevelsview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.ntb_ta);
            this.Controls.Add(this.ntb_az);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.bt_printlistkala);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlevelsview";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش کلی سطوح";
            this.Load += new System.EventHandler(this.frmlevelsview_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevelsview_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlevelsview_FormClosing);
            this.Resize += new System.EventHandler(this.frmlevelsview_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevelsview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadlview_s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalalveiw_s1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_banklview_s1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }


}
