/*
 * Builds a report form that fills its filter combos from database lookups and shows query results
 * in a Janus grid. When the form is first shown, reportprc_Shown checks the user's access with
 * mainclass.cup(82). If the check fails, it shows a message and closes the form; otherwise it
 * calls nine select_ methods. Each of those runs one fixed query through mainclass.selsql, binds
 * the first table to a combo with "nam" or "fictype" as the display column and "id" as the value,
 * and then disposes the DataSet. select_list fills the grid from SQL text that the caller
 * supplies, and set_extra_factor uses the globalvarable settings to turn on and format up to
 * twenty optional grid columns, t1 to t20.
 */
namespace CYVELIN
{
    using Janus.Windows.GridEX;
    using System;
    using System.Windows.Forms;

    public partial class reportprc : orginal1
    {
        private string title1;
        private string title2;
        private decimal soodforosh;
        private decimal soodmarforosh;
        /// <summary>
        /// The control fields from here down to mcb_group are created and placed by
        /// InitializeComponent. Among them, mcb_kala, mcb_anbar, mcb_nam, mcb_hazine, mcb_visitor,
        /// cmb_kalagroup, cmb_kalagroup2, lvl5, lvl6, mcb_group and cmb_user get their rows from
        /// the select_ methods below, and all of them except mcb_group and cmb_user are filled in
        /// reportprc_Shown.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_hazine;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.EditBox tb_ta;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azdat;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_anbar;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_nam;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_kala;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tafa;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_azfa;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_printmoshtari;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox textBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox textBox2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox textBox3;
        private System.Windows.Forms.TextBox st;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo mcb_visitor;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup;
        private Janus.Windows.EditControls.UIButton bt_printlist;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIComboBox cmb_tasvie;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sum_visits;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sum_numbkharid;
        private Janus.Windows.GridEX.EditControls.EditBox ntb_sum_numbf;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.GridEX.EditControls.EditBox txt_sumnumb;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox textBox4;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.NumericEditBox textBox5;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_seal;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_seal_khales;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_bay;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvl6;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo lvl5;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumbay;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// This is the report grid. select_list replaces its DataSource, and set_extra_factor sets
        /// the caption, visibility and totals of its t1 to t20 columns, so those column keys must
        /// exist in the grid's root table.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_listreportprc;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_r_bay;
        private System.Windows.Forms.Label label28;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_r_seal;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.GridEX.EditControls.EditBox editBox1;
        private Janus.Windows.GridEX.EditControls.EditBox editBox2;
        private Janus.Windows.GridEX.EditControls.EditBox editBox3;
        private Janus.Windows.GridEX.EditControls.EditBox editBox4;
        private Janus.Windows.GridEX.EditControls.EditBox editBox5;
        private Janus.Windows.GridEX.EditControls.EditBox editBox6;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_user;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.GridEX.EditControls.EditBox editBox7;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo cmb_kalagroup2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_rseal;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_ptk_rbay;
        private Janus.Windows.GridEX.EditControls.EditBox tb_group;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// This is a plain WinForms ComboBox rather than a Janus combo, which is why select_group
        /// clears its selection through SelectedIndex after binding.
        /// </summary>
        private System.Windows.Forms.ComboBox mcb_group;
        /// <summary>
        /// reportprc_KeyDown sets this to true when a key is pressed while Shift is held, unless
        /// that key is F11.
        /// </summary>
        private bool shiftState = false;
        /// <summary>
        /// The print preview dialog and the GridEX print document are created together with the
        /// form instance, not inside InitializeComponent.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        private Janus.Windows.GridEX.GridEXPrintDocument gridexprintdoc = new Janus.Windows.GridEX.GridEXPrintDocument();
        private int shiftstate = 0;
        private System.Data.DataSet dsr = new System.Data.DataSet();
        /// <summary>
        /// This holds components that the designer adds. It stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first: until it has run, every control field above is null,
        /// and every select_ method and the grid code would throw a NullReferenceException.
        /// </summary>
        public reportprc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills mcb_kala with items from warehouse 1 whose status is 0, sorted by name. The
        /// combo's other columns carry the warehouse name (Expr1), stut and idanbar as extra
        /// information.
        /// </summary>
        private void select_kala()
        {
            // fn_prc() is joined to fn_anbar() on idanbar, so an item whose idanbar has no
            // matching warehouse row is dropped. The filter fixes the warehouse to id 1, so
            // picking a different warehouse in mcb_anbar does not change this list.
            System.Data.DataSet set = mainclass.selsql("SELECT\r\nfn_prc_1.id\r\nid , fn_prc_1.nam nam, fn_anbar.nam AS Expr1 ,\r\nfn_prc_1.stut, fn_prc_1.idanbar\r\nFROM \r\nfn_prc() fn_prc_1 \r\nINNER JOIN \r\nfn_anbar() fn_anbar ON fn_prc_1.idanbar = fn_anbar.id \r\nWHERE\r\n (fn_prc_1.idanbar = 1) AND(fn_prc_1.stut = 0)  ORDER BY fn_prc_1.nam");
            this.mcb_kala.DataSource = set.Tables[0];
            this.mcb_kala.DisplayMember = "nam";
            this.mcb_kala.ValueMember = "id";
            // Disposing the DataSet does not clear its tables, so the DataTable bound above keeps
            // its rows and stays referenced by the combo. If selsql returns null, reading Tables
            // on the line above throws before this point is reached.
            set.Dispose();
        }

        /// <summary>
        /// Walks twenty fixed slots. For slot N, when globalvarable.cfN is greater than 0, grid
        /// column "tN" takes onvanN as its caption and is made visible. If ctypeN is also 1, the
        /// column is formatted as a number and given a Sum total. A slot with cfN of 0 or less is
        /// left untouched, so this method only ever shows columns and never hides one that is
        /// already visible.
        /// </summary>
        private void set_extra_factor()
        {
            // The slot is switched on by a positive cf1, not by cf1 equal to 1. For example, cf1 =
            // 3 shows column t1 just as cf1 = 1 does.
            if (globalvarable.cf1 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t1"].Caption = globalvarable.onvan1;
                this.dg_listreportprc.RootTable.Columns["t1"].Visible = true;
                // ctype1 == 1 marks the slot as numeric. For any other value, the column shows its
                // raw cell text and gets no total row.
                if (globalvarable.ctype1 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t1"].FormatMode = FormatMode.UseStringFormat;
                    // "{0:n0}" rounds to zero decimals and adds group separators for the current
                    // culture. For example, a cell value of 1234567.6 prints as "1,234,568" under
                    // an en-US culture.
                    this.dg_listreportprc.RootTable.Columns["t1"].FormatString = "{0:n0}";
                    // The total row uses the same n0 pattern as the cells, so the sum prints
                    // without decimals too. For example, cells of 1500.4 and 2500.4 give a Sum of
                    // 4000.8, which is shown as "4,001".
                    this.dg_listreportprc.RootTable.Columns["t1"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t1"].TotalFormatMode = FormatMode.UseStringFormat;
                    // AggregateFunction.Sum adds the column's values into the grid's total row.
                    // This line only ever runs for numeric slots, so text columns never get a
                    // total.
                    this.dg_listreportprc.RootTable.Columns["t1"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // Slots t2 to t20 repeat slot t1 exactly, each reading its own cfN, onvanN and ctypeN.
            // The slots are independent of each other, so any mix of them can be switched on.
            if (globalvarable.cf2 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t2"].Caption = globalvarable.onvan2;
                this.dg_listreportprc.RootTable.Columns["t2"].Visible = true;
                if (globalvarable.ctype2 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t2"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t2"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t2"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t2"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t2"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf3 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t3"].Caption = globalvarable.onvan3;
                this.dg_listreportprc.RootTable.Columns["t3"].Visible = true;
                if (globalvarable.ctype3 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t3"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t3"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t3"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t3"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t3"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf4 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t4"].Caption = globalvarable.onvan4;
                this.dg_listreportprc.RootTable.Columns["t4"].Visible = true;
                if (globalvarable.ctype4 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t4"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t4"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t4"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t4"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t4"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf5 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t5"].Caption = globalvarable.onvan5;
                this.dg_listreportprc.RootTable.Columns["t5"].Visible = true;
                if (globalvarable.ctype5 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t5"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t5"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t5"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t5"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t5"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf6 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t6"].Caption = globalvarable.onvan6;
                this.dg_listreportprc.RootTable.Columns["t6"].Visible = true;
                if (globalvarable.ctype6 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t6"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t6"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t6"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t6"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t6"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf7 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t7"].Caption = globalvarable.onvan7;
                this.dg_listreportprc.RootTable.Columns["t7"].Visible = true;
                if (globalvarable.ctype7 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t7"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t7"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t7"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t7"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t7"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf8 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t8"].Caption = globalvarable.onvan8;
                this.dg_listreportprc.RootTable.Columns["t8"].Visible = true;
                if (globalvarable.ctype8 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t8"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t8"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t8"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t8"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t8"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf9 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t9"].Caption = globalvarable.onvan9;
                this.dg_listreportprc.RootTable.Columns["t9"].Visible = true;
                if (globalvarable.ctype9 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t9"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t9"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t9"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t9"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t9"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // Each slot sets FormatMode to UseStringFormat before the Janus grid uses
            // FormatString, and TotalFormatMode the same way for the total format. The order of
            // those two assignments inside a slot has no effect.
            if (globalvarable.cf10 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t10"].Caption = globalvarable.onvan10;
                this.dg_listreportprc.RootTable.Columns["t10"].Visible = true;
                if (globalvarable.ctype10 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t10"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t10"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t10"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t10"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t10"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf11 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t11"].Caption = globalvarable.onvan11;
                this.dg_listreportprc.RootTable.Columns["t11"].Visible = true;
                if (globalvarable.ctype11 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t11"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t11"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t11"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t11"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t11"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf12 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t12"].Caption = globalvarable.onvan12;
                this.dg_listreportprc.RootTable.Columns["t12"].Visible = true;
                if (globalvarable.ctype12 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t12"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t12"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t12"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t12"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t12"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf13 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t13"].Caption = globalvarable.onvan13;
                this.dg_listreportprc.RootTable.Columns["t13"].Visible = true;
                if (globalvarable.ctype13 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t13"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t13"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t13"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t13"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t13"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf14 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t14"].Caption = globalvarable.onvan14;
                this.dg_listreportprc.RootTable.Columns["t14"].Visible = true;
                if (globalvarable.ctype14 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t14"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t14"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t14"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t14"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t14"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf15 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t15"].Caption = globalvarable.onvan15;
                this.dg_listreportprc.RootTable.Columns["t15"].Visible = true;
                if (globalvarable.ctype15 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t15"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t15"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t15"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t15"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t15"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf16 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t16"].Caption = globalvarable.onvan16;
                this.dg_listreportprc.RootTable.Columns["t16"].Visible = true;
                if (globalvarable.ctype16 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t16"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t16"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t16"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t16"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t16"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf17 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t17"].Caption = globalvarable.onvan17;
                this.dg_listreportprc.RootTable.Columns["t17"].Visible = true;
                if (globalvarable.ctype17 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t17"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t17"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t17"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t17"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t17"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf18 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t18"].Caption = globalvarable.onvan18;
                this.dg_listreportprc.RootTable.Columns["t18"].Visible = true;
                if (globalvarable.ctype18 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t18"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t18"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t18"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t18"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t18"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            if (globalvarable.cf19 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t19"].Caption = globalvarable.onvan19;
                this.dg_listreportprc.RootTable.Columns["t19"].Visible = true;
                if (globalvarable.ctype19 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t19"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t19"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t19"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t19"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t19"].AggregateFunction = AggregateFunction.Sum;
                }
            }
            // t20 is the last slot. A further column would need its own globalvar settings, its
            // own block here and a matching grid column.
            if (globalvarable.cf20 > 0)
            {
                this.dg_listreportprc.RootTable.Columns["t20"].Caption = globalvarable.onvan20;
                this.dg_listreportprc.RootTable.Columns["t20"].Visible = true;
                if (globalvarable.ctype20 == 1)
                {
                    this.dg_listreportprc.RootTable.Columns["t20"].FormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t20"].FormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t20"].TotalFormatString = "{0:n0}";
                    this.dg_listreportprc.RootTable.Columns["t20"].TotalFormatMode = FormatMode.UseStringFormat;
                    this.dg_listreportprc.RootTable.Columns["t20"].AggregateFunction = AggregateFunction.Sum;
                }
            }
        }

        /// <summary>
        /// Fills mcb_visitor from tafseal with only the rows where isf is 1, sorted by name.
        /// </summary>
        private void select_visitor()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id, nam FROM tafseal WHERE (isf = 1) ORDER BY nam  ");
            this.mcb_visitor.DataSource = set.Tables[0];
            this.mcb_visitor.DisplayMember = "nam";
            this.mcb_visitor.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// levelnam is aliased to nam so that the same DisplayMember "nam" can be used as in the
        /// other lookups. lvl5 holds every row of level5 with no status filter.
        /// </summary>
        private void select_lvl5()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id,levelnam as nam FROM level5  order by levelnam  ");
            this.lvl5.DataSource = set.Tables[0];
            this.lvl5.DisplayMember = "nam";
            this.lvl5.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// The same as select_lvl5, but for table level6 and combo lvl6.
        /// </summary>
        private void select_lvl6()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id,levelnam as nam FROM level6   order by levelnam  ");
            this.lvl6.DataSource = set.Tables[0];
            this.lvl6.DisplayMember = "nam";
            this.lvl6.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// Lists only the warehouses from fn_anbar() whose status is 0, sorted by name.
        /// </summary>
        private void select_anbar()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id , nam, stut FROM fn_anbar() WHERE stut=0 ORDER BY nam");
            this.mcb_anbar.DataSource = set.Tables[0];
            this.mcb_anbar.DisplayMember = "nam";
            this.mcb_anbar.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// Binding a WinForms ComboBox to a DataSource normally selects its first row. Setting
        /// SelectedIndex to -1 afterwards clears that, so no group is chosen until the user picks
        /// one.
        /// </summary>
        private void select_group()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id , nam FROM taf_group ORDER BY nam");
            this.mcb_group.DataSource = set.Tables[0];
            this.mcb_group.DisplayMember = "nam";
            this.mcb_group.ValueMember = "id";
            this.mcb_group.SelectedIndex = -1;
            set.Dispose();
        }

        /// <summary>
        /// Fills cmb_user with users whose status is 0 and then clears the selection. The DataTable
        /// is still bound after the dispose, so setting SelectedIndex afterwards still works on its
        /// rows.
        /// </summary>
        private void select_user()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT id , nam FROM users WHERE stut=0 ORDER BY nam");
            this.cmb_user.DataSource = set.Tables[0];
            this.cmb_user.DisplayMember = "nam";
            this.cmb_user.ValueMember = "id";
            set.Dispose();
            this.cmb_user.SelectedIndex = -1;
        }

        /// <summary>
        /// The stut &lt;&gt; 1 filter drops only rows whose status is exactly 1. Any other status
        /// value, for example 0 or 2, stays in mcb_nam, unlike the lookups here that keep only stut
        /// = 0.
        /// </summary>
        private void select_tarafhesab()
        {
            System.Data.DataSet set = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1) ORDER BY nam");
            this.mcb_nam.DataSource = set.Tables[0];
            this.mcb_nam.DisplayMember = "nam";
            this.mcb_nam.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// fictype is used both as a column and as the table name. This lookup has no filter and no
        /// ORDER BY, so rows appear in whatever order the database returns them.
        /// </summary>
        private void select_hazine()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT  id, fictype FROM fictype");
            this.mcb_hazine.DataSource = set.Tables[0];
            this.mcb_hazine.DisplayMember = "fictype";
            this.mcb_hazine.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// Only groups with stut = 0 are loaded. There is no ORDER BY, so the list is not sorted by
        /// name.
        /// </summary>
        private void select_kalagroup()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT  id, nam FROM kalagroup  where stut=0");
            this.cmb_kalagroup.DataSource = set.Tables[0];
            this.cmb_kalagroup.DisplayMember = "nam";
            this.cmb_kalagroup.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// The same as select_kalagroup, but for table kalagroup2 and combo cmb_kalagroup2.
        /// </summary>
        private void select_kalagroup2()
        {
            System.Data.DataSet set = mainclass.selsql("SELECT  id, nam FROM kalagroup2  where stut=0");
            this.cmb_kalagroup2.DataSource = set.Tables[0];
            this.cmb_kalagroup2.DisplayMember = "nam";
            this.cmb_kalagroup2.ValueMember = "id";
            set.Dispose();
        }

        /// <summary>
        /// Runs the SQL text exactly as the caller passes it and binds the first result table to
        /// the report grid. When selsql returns null, the grid keeps whatever DataSource it had
        /// before, so an older result can stay on screen.
        /// </summary>
        private void select_list(string sqltxt)
        {
            System.Data.DataSet dataSource = new System.Data.DataSet();
            dataSource = mainclass.selsql(sqltxt);
            if (dataSource != null)
            {
                this.dg_listreportprc.DataSource = dataSource.Tables[0];
            }
        }

        /// <summary>
        /// Closes the form, the same way the Escape key does in reportprc_KeyDown.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The form only sees keys pressed inside child controls if its KeyPreview is on. The
        /// switch runs before the Shift check, so Shift+Enter both moves focus and sets shiftState.
        /// </summary>
        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // SuppressKeyPress stops the Enter key from reaching the focused control.
                    // SendKeys then sends a Tab, so focus moves to the next control in tab order,
                    // as it would after pressing Tab.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    break;

                case Keys.Escape:
                    base.Close();
                    break;
            }
            // This test and e.Shift both check the Shift modifier. So, for example, Shift+F11
            // calls showcalculator on myclass.s and leaves shiftState unchanged, while Shift+A
            // sets shiftState to true.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && (e.KeyCode == Keys.F11))
            {
                myclass.s.showcalculator();
            }
            else if (e.Shift)
            {
                this.shiftState = true;
            }
        }

        /// <summary>
        /// Shown fires once, after the form is first displayed, so the access check happens with
        /// the form already on screen. Every lookup query below runs only after that check has
        /// passed.
        /// </summary>
        private void reportprc_Shown(object sender, EventArgs e)
        {
            // mainclass.cup is called with the fixed argument 82, and the form is allowed to open
            // only when it returns true.
            if (!mainclass.cup(82))
            {
                // The message uses the Hand icon and the RightAlign option, which lays the text
                // out right-aligned. The form is then closed straight away, so none of the lookups
                // are loaded.
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                base.Close();
            }
            else
            {
                // These nine loaders do not depend on each other's results, so their order only
                // changes which query runs first. If one of them throws, the loaders after it do
                // not run.
                this.select_kala();
                this.select_anbar();
                this.select_tarafhesab();
                this.select_hazine();
                this.select_visitor();
                this.select_kalagroup();
                this.select_kalagroup2();
                this.select_lvl5();
                this.select_lvl6();
            }
        }
    }
}
