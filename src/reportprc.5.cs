/*
 * Defines the reportprc form, which fills its filter combo boxes with lookup rows from SQL and
 * binds the result of a report query to the grid dg_listreportprc. When the form is first shown it
 * checks mainclass.cup(82). If that fails it closes; otherwise it runs a fixed series of select_
 * loaders. Each loader sends one query through mainclass.selsql, binds the first returned table to
 * one combo with "nam" or "fictype" as display text and "id" as value, then disposes the DataSet.
 * set_extra_factor sets up to twenty optional grid columns t1 to t20 from the globalvarable
 * settings, and reportprc_KeyDown maps Escape, Enter and Shift+F11 to form actions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Win32;//reg
using System.Drawing.Drawing2D;//tasvirsazi
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using ZedGraph;
namespace CYVELIN
{
    public partial class reportprc : orginal1
    {
        private string title1, title2;
        decimal soodforosh, soodmarforosh;
        private UIGroupBox uiGroupBox1;
        private Label label5;
        private MultiColumnCombo mcb_hazine;
        private Label label4;
        private EditBox tb_ta;
        private Label label3;
        private EditBox tb_azdat;
        private Label label8;
        private MultiColumnCombo mcb_anbar;
        private Label label7;
        private MultiColumnCombo mcb_nam;
        private Label label6;
        private MultiColumnCombo mcb_kala;
        private Label label1;
        private EditBox tb_tafa;
        private Label label2;
        private EditBox tb_azfa;
        private UIButton bt_exit;
        private UIButton bt_print;
        private UIButton bt_printmoshtari;
        private Label label9;
        private NumericEditBox textBox1;
        private NumericEditBox textBox2;
        private NumericEditBox textBox3;
        private TextBox st;
        private UIGroupBox panel1;
        private Label label10;
        private MultiColumnCombo mcb_visitor;
        private Label label11;
        private MultiColumnCombo cmb_kalagroup;
        private UIButton bt_printlist;
        private Label label12;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label16;
        private Label label18;
        private UIComboBox cmb_tasvie;
        private EditBox tb_sum_visits;
        private Label label19;
        private EditBox tb_sum_numbkharid;
        private EditBox ntb_sum_numbf;
        private UIButton uiButton1;
        private EditBox txt_sumnumb;
        private UIButton btn_send;
        private Label label20;
        private NumericEditBox textBox4;
        private Label label21;
        private NumericEditBox textBox5;
        private Label label22;
        private NumericEditBox tb_sum_ptk_seal;
        private Label label25;
        private NumericEditBox tb_sum_seal_khales;
        private Label label23;
        private NumericEditBox tb_sum_ptk_bay;
        private Label label26;
        private MultiColumnCombo lvl6;
        private Label label24;
        private MultiColumnCombo lvl5;
        private UIButton uiButton2;
        private NumericEditBox tb_sumbay;
        private Label label17;
        private GridEX dg_listreportprc;
        private Label label27;
        private NumericEditBox tb_r_bay;
        private Label label28;
        private NumericEditBox tb_r_seal;
        private UIButton btn_help;
        private EditBox editBox1;
        private EditBox editBox2;
        private EditBox editBox3;
        private EditBox editBox4;
        private EditBox editBox5;
        private EditBox editBox6;
        private MultiColumnCombo cmb_user;
        private Label label29;
        private EditBox editBox7;
        private MultiColumnCombo cmb_kalagroup2;
        private Label label30;
        private Label label31;
        private NumericEditBox tb_sum_ptk_rseal;
        private Label label32;
        private NumericEditBox tb_sum_ptk_rbay;
        private EditBox tb_group;
        private Label label33;
        private ComboBox mcb_group;
        /// <summary>
        /// reportprc_KeyDown sets this to true for any key pressed with Shift held, except
        /// Shift+F11; nothing shown here sets it back to false.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// The print preview dialog and the grid print document are created together with the form,
        /// so they exist before any handler runs.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        /// <summary>
        /// This int is a separate field from the bool shiftState above; the two names differ only
        /// in letter case.
        /// </summary>
        int shiftstate = 0;
        DataSet dsr = new DataSet();
        /// <summary>
        /// Designer container for components that need disposing along with the form; it stays null
        /// until the designer code assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls only; no data is loaded here, because the lookup
        /// queries wait until reportprc_Shown has passed the permission check.
        /// </summary>
        public reportprc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins fn_prc() to fn_anbar() on idanbar and keeps only rows where idanbar is 1 and stut
        /// is 0, sorted by nam. Expr1 carries the joined fn_anbar name, so the multi-column
        /// drop-down can show it beside the item name. The combo displays nam and returns id as its
        /// value.
        /// </summary>
        void select_kala()
        {
            DataSet ds = mainclass.selsql("SELECT fn_prc_1.id id , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 , fn_prc_1.stut, fn_prc_1.idanbar FROM fn_prc() fn_prc_1 INNER JOIN fn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id WHERE (fn_prc_1.idanbar = 1) AND (fn_prc_1.stut = 0) ORDER BY fn_prc_1.nam");
            mcb_kala.DataSource = ds.Tables[0];
            mcb_kala.DisplayMember = "nam";
            mcb_kala.ValueMember = "id";
            // The DataSet is disposed right after binding; the combo keeps its own reference to
            // Tables[0], which was assigned above.
            ds.Dispose();
        }

        /// <summary>
        /// For each index N from 1 to 20, column tN is shown only when globalvarable.cfN is greater
        /// than 0, and its caption comes from onvanN. When ctypeN is also 1, the column is treated
        /// as numeric: cells and totals use "{0:n0}" and the totals row sums the column. Columns
        /// whose cfN is 0 or less are left exactly as the designer set them, so this method never
        /// hides a column. It relies on RootTable already containing columns named t1 to t20.
        /// </summary>
        void set_extra_factor()
        {
            // Example: cf1 = 2 and ctype1 = 0 makes t1 visible with caption onvan1 but leaves it
            // unformatted and with no total; ctype1 = 1 would add the formatting and the sum.
            if(globalvarable.cf1 > 0){
                dg_listreportprc.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
                dg_listreportprc.RootTable.Columns["t1"].Visible = true;
                if (globalvarable.ctype1 == 1){
                    dg_listreportprc.RootTable.Columns["t1"].FormatMode = FormatMode.UseIfAttached;
                    // "{0:n0}" uses group separators and no decimals under the current culture, so
                    // 1234567.5 shows as "1,234,568" under en-US.
                    dg_listreportprc.RootTable.Columns["t1"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t1"].TotalFormatMode = FormatMode.UseIfAttached;
                    // Sum is what makes the totals row show a figure for this column;
                    // TotalFormatString above formats that figure the same way as the cells.
                    dg_listreportprc.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // Each block from here to t20 repeats the t1 pattern with its own cfN, onvanN and
            // ctypeN. A setting for one index therefore affects only its own column, and a change
            // to the pattern must be copied into all twenty blocks.
            if (globalvarable.cf2 > 0)
            {
                dg_listreportprc.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
                dg_listreportprc.RootTable.Columns["t2"].Visible = true;
                if (globalvarable.ctype2 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t2"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t2"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t2"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf3 > 0)
            {
                dg_listreportprc.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
                dg_listreportprc.RootTable.Columns["t3"].Visible = true;
                if (globalvarable.ctype3 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t3"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t3"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t3"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf4 > 0)
            {
                dg_listreportprc.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
                dg_listreportprc.RootTable.Columns["t4"].Visible = true;
                if (globalvarable.ctype4 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t4"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t4"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t4"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf5 > 0)
            {
                dg_listreportprc.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
                dg_listreportprc.RootTable.Columns["t5"].Visible = true;
                if (globalvarable.ctype5 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t5"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t5"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t5"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf6 > 0)
            {
                dg_listreportprc.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
                dg_listreportprc.RootTable.Columns["t6"].Visible = true;
                if (globalvarable.ctype6 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t6"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t6"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t6"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf7 > 0)
            {
                dg_listreportprc.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
                dg_listreportprc.RootTable.Columns["t7"].Visible = true;
                if (globalvarable.ctype7 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t7"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t7"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t7"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf8 > 0)
            {
                dg_listreportprc.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
                dg_listreportprc.RootTable.Columns["t8"].Visible = true;
                if (globalvarable.ctype8 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t8"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t8"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t8"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf9 > 0)
            {
                dg_listreportprc.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
                dg_listreportprc.RootTable.Columns["t9"].Visible = true;
                if (globalvarable.ctype9 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t9"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t9"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t9"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // t10 to t20 follow the same rule. The column name and the three globalvarable fields
            // must share the same index, or a caption would land on the wrong column.
            if (globalvarable.cf10 > 0)
            {
                dg_listreportprc.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
                dg_listreportprc.RootTable.Columns["t10"].Visible = true;
                if (globalvarable.ctype10 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t10"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t10"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t10"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf11 > 0)
            {
                dg_listreportprc.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
                dg_listreportprc.RootTable.Columns["t11"].Visible = true;
                if (globalvarable.ctype11 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t11"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t11"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t11"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf12 > 0)
            {
                dg_listreportprc.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
                dg_listreportprc.RootTable.Columns["t12"].Visible = true;
                if (globalvarable.ctype12 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t12"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t12"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t12"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf13 > 0)
            {
                dg_listreportprc.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
                dg_listreportprc.RootTable.Columns["t13"].Visible = true;
                if (globalvarable.ctype13 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t13"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t13"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t13"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf14 > 0)
            {
                dg_listreportprc.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
                dg_listreportprc.RootTable.Columns["t14"].Visible = true;
                if (globalvarable.ctype14 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t14"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t14"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t14"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf15 > 0)
            {
                dg_listreportprc.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
                dg_listreportprc.RootTable.Columns["t15"].Visible = true;
                if (globalvarable.ctype15 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t15"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t15"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t15"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf16 > 0)
            {
                dg_listreportprc.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
                dg_listreportprc.RootTable.Columns["t16"].Visible = true;
                if (globalvarable.ctype16 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t16"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t16"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t16"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf17 > 0)
            {
                dg_listreportprc.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
                dg_listreportprc.RootTable.Columns["t17"].Visible = true;
                if (globalvarable.ctype17 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t17"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t17"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t17"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf18 > 0)
            {
                dg_listreportprc.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
                dg_listreportprc.RootTable.Columns["t18"].Visible = true;
                if (globalvarable.ctype18 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t18"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t18"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t18"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf19 > 0)
            {
                dg_listreportprc.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
                dg_listreportprc.RootTable.Columns["t19"].Visible = true;
                if (globalvarable.ctype19 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t19"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t19"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t19"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf20 > 0)
            {
                dg_listreportprc.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
                dg_listreportprc.RootTable.Columns["t20"].Visible = true;
                if (globalvarable.ctype20 == 1)
                {
                    dg_listreportprc.RootTable.Columns["t20"].FormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t20"].FormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                    dg_listreportprc.RootTable.Columns["t20"].TotalFormatMode = FormatMode.UseIfAttached;
                    dg_listreportprc.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
                }
            }
        }

        /// <summary>
        /// Fills mcb_visitor with tafseal rows whose isf is 1, sorted by nam.
        /// </summary>
        void select_visitor()
        {
            DataSet ds = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) ORDER BY nam  ");
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.DisplayMember = "nam";
            mcb_visitor.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// levelnam is aliased as nam, so the DisplayMember "nam" matches the column name the other
        /// loaders use.
        /// </summary>
        void select_lvl5()
        {
            DataSet ds = mainclass.selsql("SELECT id,levelnam as nam FROM level5  order by levelnam  ");
            lvl5.DataSource = ds.Tables[0];
            lvl5.DisplayMember = "nam";
            lvl5.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Same as select_lvl5, but reads from level6 and fills lvl6.
        /// </summary>
        void select_lvl6()
        {
            DataSet ds = mainclass.selsql("SELECT id,levelnam as nam FROM level6   order by levelnam  ");
            lvl6.DataSource = ds.Tables[0];
            lvl6.DisplayMember = "nam";
            lvl6.ValueMember = "id";
            ds.Dispose();
        }

        /// <summary>
        /// Only fn_anbar() rows with stut equal to 0 are offered, sorted by nam.
        /// </summary>
        void select_anbar()
        {
            DataSet ds = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE stut=0 ORDER BY nam");
            mcb_anbar.DataSource = ds.Tables[0];
            mcb_anbar.DisplayMember = "nam";
            mcb_anbar.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// mcb_group is a standard WinForms ComboBox, which selects the first item when a
        /// DataSource is assigned. Setting SelectedIndex to -1 after binding leaves it with no
        /// selection until the user picks a group.
        /// </summary>
        void select_group()
        {
            DataSet ds = mainclass.selsql("SELECT id , nam FROM taf_group ORDER BY nam");
            mcb_group.DataSource = ds.Tables[0];
            mcb_group.DisplayMember = "nam";
            mcb_group.ValueMember = "id";
            mcb_group.SelectedIndex = -1;
            ds.Dispose();
        }
        /// <summary>
        /// Only users with stut equal to 0 are listed. SelectedIndex is reset to -1 after binding,
        /// so no user is preselected; this runs after ds.Dispose, because the combo already holds
        /// the table.
        /// </summary>
        void select_user()
        {
            DataSet ds = mainclass.selsql("SELECT id , nam FROM users WHERE stut=0 ORDER BY nam");
            cmb_user.DataSource = ds.Tables[0];
            cmb_user.DisplayMember = "nam";
            cmb_user.ValueMember = "id";
            ds.Dispose();
            cmb_user.SelectedIndex = -1;
        }
        /// <summary>
        /// Unlike the loaders that keep only stut equal to 0, this one keeps every row whose stut
        /// is not 1. A row with a NULL stut is also excluded, because NULL &lt;&gt; 1 is not true
        /// in SQL.
        /// </summary>
        void select_tarafhesab()
        {
            DataSet ds = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");
            mcb_nam.DataSource = ds.Tables[0];
            mcb_nam.DisplayMember = "nam";
            mcb_nam.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// No WHERE or ORDER BY is used, so every fictype row is listed in the order the server
        /// returns; the displayed text is the fictype column rather than nam.
        /// </summary>
        void select_hazine()
        {
            DataSet ds = mainclass.selsql("SELECT  id, fictype FROM fictype");
            mcb_hazine.DataSource = ds.Tables[0];
            mcb_hazine.DisplayMember = "fictype";
            mcb_hazine.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Lists kalagroup rows with stut equal to 0. With no ORDER BY, the order is whatever the
        /// server returns; select_kalagroup2 does the same for kalagroup2 and cmb_kalagroup2.
        /// </summary>
        void select_kalagroup()
        {
            DataSet ds = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
            cmb_kalagroup.DataSource = ds.Tables[0];
            cmb_kalagroup.DisplayMember = "nam";
            cmb_kalagroup.ValueMember = "id";
            ds.Dispose();
        }
        void select_kalagroup2()
        {
            DataSet ds = mainclass.selsql("SELECT  id, nam FROM kalagroup2  where stut=0");
            cmb_kalagroup2.DataSource = ds.Tables[0];
            cmb_kalagroup2.DisplayMember = "nam";
            cmb_kalagroup2.ValueMember = "id";
            ds.Dispose();
        }
        /// <summary>
        /// Runs the given SQL text as is through mainclass.selsql and binds its first table to the
        /// grid. When selsql returns null, the grid keeps whatever DataSource it had before. The
        /// caller decides which columns come back, and those names must match the grid's column
        /// keys, such as t1 to t20, for the designer columns to show data.
        /// </summary>
        void select_list(string sqltxt)
        {
            DataSet ds = new DataSet();
            ds = mainclass.selsql(sqltxt);
            if (ds != null) { dg_listreportprc.DataSource = ds.Tables[0]; }
            
        }

        /// <summary>
        /// Closes the form; Escape in reportprc_KeyDown does the same.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This handler only sees keys pressed in child controls when the form's KeyPreview is on.
        /// Escape closes the form. Enter is turned into a Tab keystroke, so pressing Enter moves
        /// focus to the next control in tab order.
        /// </summary>
        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode )
            {
                case Keys.Escape :
                    Close();
                    break;
                case  Keys.Return :
                    SendKeys.Send("{tab}");
                    break;
            }

            // This check runs after the switch, so one key press can trigger both. For example,
            // Shift+Escape closes the form and also sets shiftState, and Shift+Enter sends Tab and
            // sets shiftState. Shift+F11 opens the calculator through myclass.s and leaves
            // shiftState unchanged.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            { myclass.s.showcalculator();  }
                
            
            else if (e.Shift) { shiftState = true; }
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so the permission message and the lookup
        /// queries run with the form already on screen.
        /// </summary>
        private void reportprc_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(82))
            {
                // MessageBoxOptions.RightAlign right-aligns the message text; the form then closes
                // without loading any lookup data.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else {
                // The nine loaders fill separate controls and do not read one another's results,
                // so they can run in any order; each one makes its own database round trip through
                // mainclass.selsql.
                select_kala();
                select_anbar();
                select_tarafhesab();
                select_hazine();
                select_visitor();
                select_kalagroup();
                select_kalagroup2();
                select_lvl5();
                select_lvl6();
            }
        }

    }
}
