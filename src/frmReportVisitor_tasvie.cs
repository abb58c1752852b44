/*
 * Shows a visitor's invoice report over a date range, taken from the stored procedure
 * visitor_notasvie_rep_sp, and prints it or exports it to Excel. On load the form fills the
 * visitor combo and puts today's date into both date boxes. It also copies a converted form of
 * each date into the hidden text boxes t1 and t2, which are the only date values filldg reads.
 * Leaving the end-date box or the visitor combo validates the input and calls filldg, which
 * rebinds the grid and the read-only total box. The print and Excel buttons work from whatever
 * table the grid holds, and the shiftstate field carries a Shift press from a print button's
 * KeyDown to the next print click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using CYVELIN.myclass;
using Janus.Windows.GridEX;
using Stimulsoft.Base.Design;
using Stimulsoft.Base.Localization;
using Stimulsoft.Controls.Dictionary;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Localization.Cultures;
namespace CYVELIN
{
    public partial class frmReportVisitor_tasvie : orginal1
    {    
        /// <summary>
        /// Set to 1 by the KeyDown handler of either print button when Shift is down. It is read
        /// and reset to 0 by the next print on either button that gets past the template check, so
        /// one Shift press sends one print through frm_PrintDialog instead of printing directly. It
        /// stays 1 until a print consumes it.
        /// </summary>
        private int shiftstate = 0;
        public frmReportVisitor_tasvie()
        {
            // Builds the controls from the designer part only; the visitor list, default dates and
            // grid settings are loaded later in frmReportVisitor_Load.
            InitializeComponent();               
        }
        #region main-method
        /// <summary>
        /// Runs visitor_notasvie_rep_sp, binds its first result set to the grid, and puts the smt
        /// column of the second result set's first row into tb_sum_mandtasvie. Its parameters come
        /// from the combo's SelectedValue and the hidden t1/t2 texts, never from the visible date
        /// boxes, so those must already have been converted by the Leave handlers.
        /// </summary>
        private void filldg()
        {
            try
            {
                // st is fixed at 2 and @dis at false for every call; st is also written to the
                // exception log when the procedure fails.
                int st= 2;
                bool option = false;
                // A new connection is made for each call, and the finally block closes it whether
                // the fill succeeds or throws.
                SqlConnection sql = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    sql.Open();
                    SqlCommand cmd = sql.CreateCommand();
                    cmd.CommandText = "visitor_notasvie_rep_sp";
                    cmd.CommandTimeout = 1500000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    // Convert.ToInt32 turns a null SelectedValue into 0. With no visitor chosen,
                    // which is the state after Load sets SelectedIndex to -1, the procedure
                    // receives @idvisitor = 0 rather than the call failing.
                    cmd.Parameters.AddWithValue("@idvisitor",Convert.ToInt32(mcb_visitor.SelectedValue));
                    // Convert.ToDateTime throws FormatException when t1 is empty, which is how
                    // tb_az_date_Leave leaves it after a blank or invalid date (t2 likewise). That
                    // exception lands in the generic catch below: it is logged with no message
                    // box, and the grid keeps its previous data.
                    cmd.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                    cmd.Parameters.AddWithValue("@date2",Convert.ToDateTime(t2.Text));
                    cmd.Parameters.AddWithValue("@dis", option);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    // The DataSet is created fresh on each call, so every refresh produces a new
                    // table that replaces the grid's DataSource rather than adding to it.
                    ds.Clear();
                    adp.Fill(ds);
                    dg_visitor_tasvie.DataSource = ds.Tables[0];
                    // Indexing Tables[1] requires the procedure to return a second result set.
                    // When that set has no rows, the total is reset to 0, so a sum from an earlier
                    // search is not left on screen.
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // The smt text passes through mainclass.Nz with "0" as its second argument
                        // before being converted to decimal and stored in the Int64 edit box.
                        tb_sum_mandtasvie.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["smt"].ToString(), "0"));
                    }
                    else
                    {
                        tb_sum_mandtasvie.Value = 0;
                    }
                }
                catch (SqlException se)
                {
                    // SQL errors are shown to the user and then logged with the procedure name and
                    // st; any other error is only logged, under the label no_sp,filldg().
                    MessageBox.Show(se.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "visitor_notasvie_rep_sp", se.Message, st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message, "");
                }
                finally
                {
                    sql.Close();
            }
        }
            catch (Exception ex)
            {
                // This outer catch reaches main.global_exception only for failures outside the
                // inner handlers, such as an exception raised while writing the log.
                main.global_exception(ex, 251);
          }
        }              
        /// <summary>
        /// Reveals up to twenty optional grid columns keyed t1 to t20; these are grid columns, not
        /// the hidden text boxes of the same names. For slot N, a positive globalvarable.cfN makes
        /// column tN visible with caption onvanN. A ctypeN of 1 also sets "{0:n0}" formatting and a
        /// Sum aggregate shown in the fixed total row set up in the designer. Example: with ctype3
        /// == 1, a cell holding 1234567 displays as 1,234,567 under a culture that groups with
        /// commas, and the total row shows the column sum the same way.
        /// </summary>
        private void set_extra_factor()
        {
            if (globalvarable.cf1 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t1"].Caption = globalvarable.onvan1;                
                dg_visitor_tasvie.RootTable.Columns["t1"].Visible = true;
                // Any ctype1 other than 1 leaves the column's format, total format and aggregate
                // untouched. A cf1 of 0 or less skips the slot entirely; nothing in this method
                // hides a column.
                if (globalvarable.ctype1 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t1"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t1"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t1"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf2 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
                dg_visitor_tasvie.RootTable.Columns["t2"].Visible = true;
                if (globalvarable.ctype2 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t2"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t2"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t2"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf3 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
                dg_visitor_tasvie.RootTable.Columns["t3"].Visible = true;
                if (globalvarable.ctype3 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t3"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t3"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t3"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf4 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
                dg_visitor_tasvie.RootTable.Columns["t4"].Visible = true;
                if (globalvarable.ctype4 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t4"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t4"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t4"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf5 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
                dg_visitor_tasvie.RootTable.Columns["t5"].Visible = true;
                if (globalvarable.ctype5 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t5"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t5"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t5"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf6 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
                dg_visitor_tasvie.RootTable.Columns["t6"].Visible = true;
                if (globalvarable.ctype6 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t6"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t6"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t6"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf7 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
                dg_visitor_tasvie.RootTable.Columns["t7"].Visible = true;
                if (globalvarable.ctype7 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t7"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t7"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t7"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf8 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
                dg_visitor_tasvie.RootTable.Columns["t8"].Visible = true;
                if (globalvarable.ctype8 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t8"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t8"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t8"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf9 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
                dg_visitor_tasvie.RootTable.Columns["t9"].Visible = true;
                if (globalvarable.ctype9== 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t9"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t9"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t9"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf10 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
                dg_visitor_tasvie.RootTable.Columns["t10"].Visible = true;
                if (globalvarable.ctype10== 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t10"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t10"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t10"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf11 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
                dg_visitor_tasvie.RootTable.Columns["t11"].Visible = true;
                if (globalvarable.ctype11== 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t11"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t11"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t11"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf12 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
                dg_visitor_tasvie.RootTable.Columns["t12"].Visible = true;
                if (globalvarable.ctype12 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t12"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t12"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t12"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf13 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
                dg_visitor_tasvie.RootTable.Columns["t13"].Visible = true;
                if (globalvarable.ctype13 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t13"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t13"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t13"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf14 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
                dg_visitor_tasvie.RootTable.Columns["t14"].Visible = true;
                if (globalvarable.ctype14 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t14"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t14"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t14"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf15 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
                dg_visitor_tasvie.RootTable.Columns["t15"].Visible = true;
                if (globalvarable.ctype15 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t15"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t15"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t15"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf16 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
                dg_visitor_tasvie.RootTable.Columns["t16"].Visible = true;
                if (globalvarable.ctype16 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t16"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t16"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t16"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf17 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
                dg_visitor_tasvie.RootTable.Columns["t17"].Visible = true;
                if (globalvarable.ctype17 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t17"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t17"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t17"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf18 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
                dg_visitor_tasvie.RootTable.Columns["t18"].Visible = true;
                if (globalvarable.ctype18 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t18"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t18"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t18"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf19 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
                dg_visitor_tasvie.RootTable.Columns["t19"].Visible = true;
                if (globalvarable.ctype19 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t19"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t19"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t19"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // Slot 20 is the last one read. Each slot is independent, so for example slot 20 can
            // be shown while slot 19 is not.
            if (globalvarable.cf20 > 0)
            {
                dg_visitor_tasvie.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
                dg_visitor_tasvie.RootTable.Columns["t20"].Visible = true;
                if (globalvarable.ctype20 == 1)
                {
                    dg_visitor_tasvie.RootTable.Columns["t20"].FormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t20"].FormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                    dg_visitor_tasvie.RootTable.Columns["t20"].TotalFormatMode = FormatMode.Numeric;
                    dg_visitor_tasvie.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
                }
            }
        }
             private void select_visitor()
        {
            try
            {
                DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (stut <>1) AND (isf=1) ORDER BY nam  ");
                mcb_visitor.DataSource = ds.Tables[0];
                mcb_visitor.DisplayMember = "nam";
                mcb_visitor.ValueMember = "id";
                ds.Dispose();
            }
            catch (Exception ex)
            {                   
                main.global_exception(ex, 252);
            }
        }
        private void select_distype()
        {                 
        }
        #endregion
        #region events
        /// <summary>
        /// The order matters here. The combo must be bound before SelectedIndex is cleared, and
        /// saved grid settings are loaded before set_extra_factor, so its column captions and
        /// visibility are applied on top of them.
        /// </summary>
        private void frmReportVisitor_Load(object sender, EventArgs e)
        {
            try
            {
                // KeyPreview lets frmReportVisitor_KeyDown see keys before the focused control, so
                // Escape closes the form and Enter advances focus from any control.
                KeyPreview = true;
                select_visitor();
                // Starting with no visitor selected means a refresh before any choice sends
                // @idvisitor as 0.
                mcb_visitor.SelectedIndex = -1;
                tb_az_date.Text = mainclass.ShamsiDateNow();
                tb_ta_date.Text = mainclass.ShamsiDateNow(); 
                // The hidden t1 and t2 are filled here because filldg reads only them. Without
                // this, a refresh triggered before the user leaves the start-date box would fail
                // on empty text.
                t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_visitor_tasvie.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                set_extra_factor();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 254);
            }
        }
        /// <summary>
        /// WinForms raises FormClosing before FormClosed, so save_form_setting has already run when
        /// frm_close is called here.
        /// </summary>
        private void frmReportVisitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 255);
            }
        }
        /// <summary>
        /// Close raises FormClosing and then FormClosed, so settings are saved on this path as well
        /// as on Escape and the window's close box.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 256);
            }
        }
        /// <summary>
        /// A right click on the grid opens frmgridxsetting for this grid as a modeless window, so
        /// the report stays usable while it is open; each right click opens another window.
        /// </summary>
        private void dg_sanadkarpardazdetail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting form0 = new frmgridxsetting(dg_visitor_tasvie);                    
                    form0.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 257);
            }
        }
        /// <summary>
        /// Escape closes the form. Enter is swallowed and replaced by a Tab keystroke, so Enter
        /// walks the tab order tb_az_date, tb_ta_date, mcb_visitor, the grid and then the buttons,
        /// firing each control's Leave handler on the way.
        /// </summary>
        private void frmReportVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {                                            
                if (e.KeyCode == Keys.Escape) Close();
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{Tab}");
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 258);
            }
        }
        private void dg_visitor_report_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pause clears the grid's sorting through remove_gridex_sorts.
                if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_visitor_tasvie);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 259);
            }
            // The grid's Enter-to-Tab step sits outside the try, so an exception raised by
            // SendKeys here is not passed to global_exception.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
        /// <summary>
        /// Prints the grid's current table through the Stimulsoft template ReportVisitorTasvie.mrt,
        /// after filling five named text components with header values gathered first. No query
        /// runs here: a print before any refresh has a null DataSource, so no data is registered.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                string title1 = "";string title2 = "";string visitor = "";string dis="";
                RptClass r = new RptClass();               
                DataTable dt_title = r.Get_title();
                DataTable dt = (DataTable)dg_visitor_tasvie.DataSource;
                // The description line uses the visible date-box texts, not t1/t2, so it shows the
                // dates in the normalized form the Leave handlers wrote back.
                string search = " لیست فاکتورهای تسویه نشده از" + tb_az_date.Text + " تا " + tb_ta_date.Text;
                // When the combo has no match, SelectedValue is null and visitor stays empty, so
                // the report prints a blank visitor name.
                if (mcb_visitor.SelectedValue != null) visitor = Convert.ToString(mcb_visitor.Text);                                                                   
                dis = "همه فاکتورها";               
                // Only the first row of Get_title is used; if it returns no rows, both titles
                // print empty.
                if(dt_title.Rows.Count>0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                } 
                try
                 {
                    // A missing template stops with a message before shiftstate is read, so a
                    // pending Shift press carries over to the next attempt.
                    if (!objstimal.isReportExists( "ReportVisitorTasvie.mrt") )
                    {
                        MessageBox.Show("در مسیر موجود نیست ReportVisitorTasvie.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }                    
                    Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                    string Address = main.getStimulReportsPath() + "ReportVisitorTasvie.mrt";
                    reports.Load(Address);                      
                    // Components are matched by exact name. A template without one of these names
                    // keeps its own text for that slot. A component that does have one of these
                    // names must be a StiText, or the cast throws into the catch below.
                    foreach (Stimulsoft.Report.Components.StiComponent var in reports.GetComponents())
                    {
                        if (var.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)var).Text = title1;
                        else if (var.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)var).Text = title2;
                        else if (var.Name == "txt_visitor")
                            ((Stimulsoft.Report.Components.StiText)var).Text = visitor;
                        else if (var.Name == "txt_dis")
                            ((Stimulsoft.Report.Components.StiText)var).Text = dis;
                        else if (var.Name == "txt_sharh")
                            ((Stimulsoft.Report.Components.StiText)var).Text = search;
                    } if (dt != null) reports.RegData(dt);
                    // Landscape and printer options are applied before the choice between dialog
                    // and direct printing, so both paths use them.
                    printer_Option.Set_Stimuls_printer_Option1_landscape(reports);
                    // On the Shift path the flag is reset first, then the prepared report is
                    // handed to frm_PrintDialog and shown through showf.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog pdform = new frm_PrintDialog(reports);
                        myclass.s.showf(pdform);
                    }
                    else
                    {
                        // The direct path prints without the Stimulsoft dialog only when
                        // printer_Option.IPC() returns a positive number. Otherwise the click ends
                        // with nothing printed and no message.
                        if (printer_Option.IPC() > 0)
                        {
                            reports.PrinterSettings.ShowDialog = false;
                            reports.Print();
                        }                                                
                    } 
                 }
                 catch (Exception ex)
                 {
                     // Errors from loading, filling or printing the template are shown to the user
                     // and logged, and the click ends there.
                     MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                     run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message, "");
                 }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 260);
            }
        }
        /// <summary>
        /// Applies the same Enter-to-Tab mapping at the combo itself, so leaving by Enter triggers
        /// mcb_visitor_Leave and its refresh.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 261);
            }
        }
        /// <summary>
        /// Accepts an empty combo, which queries for visitor 0, or text that matches a list item.
        /// Typed text matching no item shows a message, puts focus back in the combo and skips the
        /// refresh. Example: a partial name leaves SelectedIndex at -1, so the grid keeps its old
        /// rows until a valid name is chosen or the box is emptied.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            // This call sits before the try, so an exception from it leaves the handler without
            // reaching global_exception.
            myclass.s.leave(sender);
            try
            {
                if (!string.IsNullOrEmpty(mcb_visitor.Text))
                {
                    if (mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                        return;
                    }
                }
                filldg();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 262);
            }
        }
        /// <summary>
        /// Any key pressed with Shift held while bt_print has focus arms shiftstate. The next print
        /// click on either print button then opens the print dialog.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift) shiftstate = 1;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 263);
            }
        }
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so that focus moves on to tb_ta_date and this box's
                // Leave validation runs.
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 264);
            }
        }
        /// <summary>
        /// Validates the start date and rewrites both the box and the hidden t1, but does not
        /// refresh; the grid updates when focus leaves tb_ta_date or the combo. A blank box shows a
        /// message and takes focus back, while an invalid date shows a message without refocusing.
        /// Both cases clear t1, so a refresh before a valid start date is entered fails in filldg
        /// and is only logged.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                if (string.IsNullOrEmpty(tb_az_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    t1.Text = "";
                    return;
                }
                // The normalized text from machdate replaces the typed text only after isdatep
                // accepts it, so a rejected entry stays visible as typed.
                string str = main.machdate(tb_az_date.Text);
                if (!main.isdatep(str))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    t1.Text = "";
                    return;
                }
                // t1 is set before the box text is replaced, and both come from the same
                // normalized string, so the hidden and visible start dates agree.
                t1.Text = mainclass.ToSmalMiladiDate(str);
                tb_az_date.Text = str;
                s.tb_lw(tb_az_date);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 265);
            }
        }
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{Tab}");
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 266);
            }
        }
        /// <summary>
        /// Unlike the start date, a blank end date is not an error. t2 is set from today's date,
        /// the box stays blank, and no refresh runs. A valid date refreshes the grid immediately.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            try
            {
                if (string.IsNullOrEmpty(tb_ta_date.Text))
                {
                    // Today's date is used only for the hidden t2, so the visible box and the
                    // print header show no end date in this case.
                    t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    return;
                }
                string str = main.machdate(tb_ta_date.Text);
                if (!main.isdatep(str))
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Clearing t2 makes the next filldg throw on date conversion and only log, so
                    // the grid keeps its previous rows.
                    t2.Text = "";
                    return;
                }
                t2.Text = mainclass.ToSmalMiladiDate(str);
                tb_ta_date.Text = str;
                // This is the refresh point for date changes. It runs only on a valid end date,
                // using whatever t1 currently holds.
                filldg();
                s.tb_lw(tb_ta_date);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 267);
            }
        } 
        /// <summary>
        /// Follows the same flow as bt_print_Click but uses the template
        /// ReportVisitorTasvie_printlist.mrt. It sets four text components and no txt_sharh, so
        /// this code writes no date-range line into the report. It shares shiftstate and the same
        /// printer checks with bt_print.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {
            try
            {
                string title1 = ""; string title2 = ""; string visitor = ""; string dis = "";
                RptClass r = new RptClass();
                DataTable dt_title = r.Get_title();
                DataTable dt = (DataTable)dg_visitor_tasvie.DataSource;
                if (mcb_visitor.SelectedValue != null) visitor = Convert.ToString(mcb_visitor.Text);
                dis = "همه فاکتورها";
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }
                try
                {
                    if (!objstimal.isReportExists("ReportVisitorTasvie_printlist.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست ReportVisitorTasvie_printlist.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    Stimulsoft.Report.StiReport reports = new Stimulsoft.Report.StiReport();
                    string Address = main.getStimulReportsPath() + "ReportVisitorTasvie_printlist.mrt";
                    reports.Load(Address);
                    foreach (Stimulsoft.Report.Components.StiComponent var in reports.GetComponents())
                    {
                        if (var.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiText)var).Text = title1;
                        else if (var.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)var).Text = title2;
                        else if (var.Name == "txt_visitor")
                            ((Stimulsoft.Report.Components.StiText)var).Text = visitor;
                        else if (var.Name == "txt_dis")
                            ((Stimulsoft.Report.Components.StiText)var).Text = dis;
                    }
                    // As with bt_print, a null DataSource from a form that has never been
                    // refreshed leaves the report with no registered data.
                    if (dt != null) reports.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1_landscape(reports);
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog pdform = new frm_PrintDialog(reports);
                        myclass.s.showf(pdform);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            reports.PrinterSettings.ShowDialog = false;
                            reports.Print();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry uses the same method label as bt_print_Click, so logged
                    // failures from the two print buttons carry the same text.
                    run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", ex.Message, "");
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 268);
            }
        }
        /// <summary>
        /// Arms the same shiftstate as bt_print_KeyDown, so a Shift press on either print button
        /// affects whichever print button is clicked next.
        /// </summary>
        private void bt_printlist_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift) shiftstate = 1;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 269);
            }
        }        
        private void cmb_dis_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void cmb_dis_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Exports the grid through sendToExcell inside a try that routes errors to
        /// global_exception; uiButton1_Click_1 runs the same export without a try.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                myclass.s.sendToExcell(dg_visitor_tasvie);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 272);
            }
        }       
        #endregion
        /// <summary>
        /// Saves the form settings on every close path. A failure here is reported through
        /// global_exception but does not stop the close, since e.Cancel is never set.
        /// </summary>
        private void frmReportVisitor_tasvie_FormClosing(object sender, FormClosingEventArgs e)
        {
            try 
	        {	        
               myclass.s.save_form_setting(this);
	        }
	      catch (Exception ex)
            {
                main.global_exception(ex, 273);
            }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the combo to s.enter when it gains focus; the Enter and Leave handlers below do
        /// the same for their own controls.
        /// </summary>
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void cmb_dis_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_sum_mandtasvie_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void tb_sum_mandtasvie_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void frmReportVisitor_tasvie_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on each resize; control placement otherwise follows the anchors
            // set in the designer.
            this.ResumeLayout();
        }
        /// <summary>
        /// Click handler of the Excel button. It passes the grid control itself, not its bound
        /// table, to sendToExcell, and any exception goes to the caller.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_visitor_tasvie);
        }

        private void frmReportVisitor_tasvie_SizeChanged(object sender, EventArgs e)
        {

        }

        private void tb_sum_mandtasvie_KeyDown(object sender, KeyEventArgs e)
        {
            // Applies the same Enter-to-Tab mapping as the other input controls, for whenever the
            // total box has focus.
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }
 }   
}
